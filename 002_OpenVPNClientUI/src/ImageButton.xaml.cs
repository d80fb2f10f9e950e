/*
 * Declares a Button subclass with four string dependency properties, three image states and a
 * title, for its XAML template and styles to bind to. The CLR properties only forward to GetValue
 * and SetValue.
 */
using System.Windows;
using System.Windows.Controls;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Interaction logic for ImageButton.xaml
    /// </summary>
    public partial class ImageButton : Button
    {
        /// <summary>
        /// Registered with no metadata, so each value defaults to null and a change runs no
        /// callback or validation.
        /// </summary>
        public static readonly DependencyProperty NormalImageProperty = DependencyProperty.Register("NormalImage", typeof(string), typeof(ImageButton));

        public static readonly DependencyProperty HoverImageProperty = DependencyProperty.Register("HoverImage", typeof(string), typeof(ImageButton));

        public static readonly DependencyProperty PressedImageProperty = DependencyProperty.Register("PressedImage", typeof(string), typeof(ImageButton));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(ImageButton));

        /// <summary>
        /// Copies of the names given to Register. A registered name must equal its CLR wrapper name
        /// for XAML to resolve it.
        /// </summary>
        private const string NORMAL_IMAGE = "NormalImage";
        private const string HOVER_IMAGE = "HoverImage";
        private const string PRESSED_IMAGE = "PressedImage";
        private const string TITLE = "Title";
        /// <summary>
        /// Bindings and styles set the dependency property directly and bypass this wrapper, so
        /// logic added here would not run for them.
        /// </summary>
        public string NormalImage
        {
            get
            {
                return (string)GetValue(NormalImageProperty);
            }
            set
            {
                SetValue(NormalImageProperty, value);
            }
        }
        public string HoverImage
        {
            get
            {
                return (string)GetValue(HoverImageProperty);
            }
            set
            {
                SetValue(HoverImageProperty, value);
            }
        }
        public string PressedImage
        {
            get
            {
                return (string)GetValue(PressedImageProperty);
            }
            set
            {
                SetValue(PressedImageProperty, value);
            }
        }
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public ImageButton()
        {
            InitializeComponent();
        }
    }
}
