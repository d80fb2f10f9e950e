/*
 * Shows a progress window while a profile connects and keeps it from closing early. On load it
 * binds to the assigned ProfileInfo, watches its property changes and grays the system-menu Close
 * item. When IsConnected turns true, a 1.2-second timer asks the window to close. complete()
 * instead re-enables Close and swaps the progress grid for the result grid. Window_Closing vetoes
 * any close until ProcessValue is 100.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows;
using System.Windows.Interop;

namespace OpenVPNClientUI
{
    public partial class ConnectProcessing : Window
    {
        /// <summary>
        /// Must be assigned, directly or through CurProfileInfo, before the window loads, because
        /// the Loaded handler dereferences it to subscribe to PropertyChanged.
        /// </summary>
        public ProfileInfo profileInfo;
        private Timer timer;
        private const uint SC_CLOSE = 0xF060;
        private const uint MF_BYCOMMAND = 0x00000000;
        private const uint MF_GRAYED = 0x00000001;
        private const uint MF_ENABLED = 0x00000000;

        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert);
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        private static extern uint RemoveMenu(IntPtr hMenu, uint nPosition, uint wFlags);
        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        public ProfileInfo CurProfileInfo
        {
            get { return profileInfo; }
            set
            {
                profileInfo = value;
            }
        }
        public ConnectProcessing()
        {
            InitializeComponent();
            this.Loaded += ConnectProcessing_Loaded;
        }
        
        private void ConnectProcessing_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = profileInfo;
            profileInfo.PropertyChanged += ProfileInfo_PropertyChanged;
            // Because MF_BYCOMMAND is zero, passing it as bRevert returns the modifiable menu, and
            // MF_GRAYED alone identifies SC_CLOSE by command id.
            EnableMenuItem(GetSystemMenu(new WindowInteropHelper(this).Handle, MF_BYCOMMAND), SC_CLOSE, MF_GRAYED);
        }
        private void ProfileInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsConnected")
            {
                if (profileInfo.IsConnected)
                {
                    // System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler
                    // marshals the close onto the dispatcher.
                    timer = new Timer(1200);
                    timer.Enabled = true;
                    timer.Elapsed += Timer_Elapsed;
                    timer.Start();
                }
            }
        }
        public void complete()
        {
            // Safe to call from any thread, since each UI change is queued through BeginInvoke and
            // runs later on the UI thread.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                EnableMenuItem(GetSystemMenu(new WindowInteropHelper(this).Handle, MF_BYCOMMAND), SC_CLOSE, MF_ENABLED);
            }));
            gridProcess.Dispatcher.BeginInvoke(new Action(() =>
            {
                gridProcess.Visibility = System.Windows.Visibility.Collapsed;
            }));
            gridResult.Dispatcher.BeginInvoke(new Action(() =>
            {
                gridResult.Visibility = System.Windows.Visibility.Visible;
            }));
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer auto-resets and can fire again before disposal, so the null check lets
            // only the first call tear it down and request one close.
            if (timer != null)
            {
                timer.Elapsed -= Timer_Elapsed;
                timer.Stop();
                timer.Dispose();
                timer = null;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.Close();
                }));
            }
        }
        /// <summary>
        /// 未Complete 不准关闭
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A close requested before ProcessValue reaches 100 is cancelled, including the
            // timer's. On success the handler is detached so profileInfo stops calling into this
            // window.
            if (profileInfo.ProcessValue != 100)
            {
                e.Cancel = true;
                DialogResult = false;
            }
            else
            {
                profileInfo.PropertyChanged -= ProfileInfo_PropertyChanged;
                DialogResult = true;
            }
        }
    }
}
