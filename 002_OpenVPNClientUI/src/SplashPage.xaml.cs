using System;
using System.Windows;
using System.Windows.Threading;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Shown once at start; closes itself.
    /// </summary>
    public partial class SplashPage : Window
    {
        private DispatcherTimer timer;

        public SplashPage()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1.5);
            timer.Tick += (s, args) =>
            {
                timer.Stop();
                Close();
            };
            timer.Start();
        }
    }
}
