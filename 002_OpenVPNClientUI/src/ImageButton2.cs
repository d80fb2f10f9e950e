/*
 * Declares a second Button subclass with six string dependency properties: three image states, a
 * title, a text and a hover colour, each registered under a name ending in 2. The wrappers only
 * forward to GetValue and SetValue, and InitializeComponent loads the paired markup that consumes
 * them.
 */
using System.Windows;
using System.Windows.Controls;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Interaction logic for ImageButton2.xaml
    /// </summary>
    public partial class ImageButton2 : Button
    {
        /// <summary>
        /// None has metadata, so every value starts as null and changes trigger no callback. A
        /// template reading them must handle the unset case.
        /// </summary>
        public static readonly DependencyProperty NormalImageProperty2 = DependencyProperty.Register("NormalImage2", typeof(string), typeof(ImageButton2));

        public static readonly DependencyProperty HoverImageProperty2 = DependencyProperty.Register("HoverImage2", typeof(string), typeof(ImageButton2));

        public static readonly DependencyProperty PressedImageProperty2 = DependencyProperty.Register("PressedImage2", typeof(string), typeof(ImageButton2));

        public static readonly DependencyProperty TitleProperty2 = DependencyProperty.Register("Title2", typeof(string), typeof(ImageButton2));
        public static readonly DependencyProperty TextProperty2 = DependencyProperty.Register("Text2", typeof(string), typeof(ImageButton2));
        /// <summary>
        /// Stored as a string rather than a Color or Brush, so any conversion to a colour happens
        /// wherever the value is consumed.
        /// </summary>
        public static readonly DependencyProperty HoverColorProperty2 = DependencyProperty.Register("HoverColor2", typeof(string), typeof(ImageButton2));

        /// <summary>
        /// These mirror the registered names. Renaming a property means changing its Register call
        /// and wrapper together, since XAML finds the property by that name.
        /// </summary>
        private const string NORMAL_IMAGE = "NormalImage2";
        private const string HOVER_IMAGE = "HoverImage2";
        private const string PRESSED_IMAGE = "PressedImage2";
        private const string TEXT = "Text2";
        private const string TITLE = "Title2";
        private const string HOVER_COLOR = "HoverColor2";
        public string NormalImage2
        {
            get
            {
                return (string)GetValue(NormalImageProperty2);
            }
            set
            {
                SetValue(NormalImageProperty2, value);
            }
        }
        public string HoverImage2
        {
            get
            {
                return (string)GetValue(HoverImageProperty2);
            }
            set
            {
                SetValue(HoverImageProperty2, value);
            }
        }
        public string PressedImage2
        {
            get
            {
                return (string)GetValue(PressedImageProperty2);
            }
            set
            {
                SetValue(PressedImageProperty2, value);
            }
        }
        public string Title2
        {
            get { return (string)GetValue(TitleProperty2); }
            set { SetValue(TitleProperty2, value); }
        }
        public string Text2
        {
            get { return (string)GetValue(TextProperty2); }
            set { SetValue(TextProperty2, value); }
        }
        /// <summary>
        /// Like the other wrappers, this is bypassed when a binding or style sets
        /// HoverColorProperty2, so no logic belongs here.
        /// </summary>
        public string HoverColor2
        {
            get { return (string)GetValue(HoverColorProperty2); }
            set { SetValue(HoverColorProperty2, value); }
        }
        public ImageButton2()
        {
            InitializeComponent();
        }
    }
}
