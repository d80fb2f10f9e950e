using System.Collections.Generic;
using System.Windows;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Shows a profile's connection detail live, and its routes.
    /// </summary>
    public partial class showVPNStatus : Window
    {
        public ProfileInfo profileInfo;
        public List<subnet> subnets;

        public showVPNStatus()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = profileInfo;
            subnetList.ItemsSource = subnets;
        }
    }
}
