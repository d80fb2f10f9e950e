/*
 * The About window. When it loads, it shows the version from utility.getVersion through a small
 * binding object. Clicking a hyperlink opens its address with the shell's default handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace OpenVPNClientUI
{
    /// <summary>
    /// about.xaml 的交互逻辑
    /// </summary>
    public partial class About : Window
    {

        private VersionInfo _versionInfo = new VersionInfo();

        /// <summary>
        /// A plain holder with no change notification. The view reads Version only once, when
        /// DataContext is set.
        /// </summary>
        class VersionInfo
        {
            public string _version;
            public string Version
            {
                get
                {
                    return _version;
                }
                set
                {
                    _version = value;
                }
            }
        }

        /// <summary>
        /// Win32 ShellExecute, used to open a link outside this window.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);


        public About()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(About_Loaded);
        }


        private void About_Loaded(object sender, RoutedEventArgs e)
        {
            // Version is set before DataContext, since no change notification follows.
            _versionInfo.Version = utility.getVersion();
            this.DataContext = _versionInfo;
        }



        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the URI with the "open" verb and show command 1 (SW_SHOWNORMAL). Marking the
            // event handled stops any further navigation handling.
            ShellExecute(IntPtr.Zero, "open", e.Uri.AbsoluteUri, null, null, 1);
            e.Handled = true;
        }


    }
}
