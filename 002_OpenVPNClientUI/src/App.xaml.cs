using System;
using System.Windows;
using Hardcodet.Wpf.TaskbarNotification;

namespace OpenVPNClientUI
{
    public partial class App : Application
    {
        /// <summary>
        /// True until the first MainWindow has shown the splash.
        /// </summary>
        public static bool isFirstLoad = true;

        private TaskbarIcon notifyIcon;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ConnectHelper.Instance().ShowWindowEvent += App_ShowWindowEvent;
            ConnectHelper.Instance().StartRun();
            ConnectHelper.Instance().GetVersion();

            // Closing the main window only hides it; the tray icon brings it back or exits.
            notifyIcon = (TaskbarIcon)FindResource("NotifyIcon");
            notifyIcon.DataContext = new TaskbarIconViewModel();
            notifyIcon.ForceCreate(false);
        }

        private void App_ShowWindowEvent(object sender, EventArgs e)
        {
            // Raised on the listener thread.
            Dispatcher.BeginInvoke(() =>
            {
                MainWindow.Show();
                if (MainWindow.WindowState == WindowState.Minimized)
                {
                    MainWindow.WindowState = WindowState.Normal;
                }
                MainWindow.Activate();
            });
        }

        protected override void OnExit(ExitEventArgs e)
        {
            ConnectHelper.Instance().Exit();
            notifyIcon?.Dispose();
            base.OnExit(e);
        }
    }
}
