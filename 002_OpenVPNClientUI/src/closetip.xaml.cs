/*
 * A close-tip dialog that edits one setting, ShowNotify. On load it reads the INI value into a
 * SettingInfo that serves as the DataContext. OK writes the bound value back as "True" or "False".
 * Closing the window any other way saves nothing.
 */
using System.Windows;
using System.Windows.Controls;

using Newtonsoft.Json;

namespace OpenVPNClientUI
{
    /// <summary>
    /// closetip.xaml 的交互逻辑
    /// </summary>
    public partial class CloseTip : Window
    {
        private SettingInfo info = new SettingInfo();

        public CloseTip()
        {
            this.InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var notifyStr = utility.ReadIniValue("Settings", "ShowNotify");
            // Only the exact text "True" turns the option on. A missing value or any other text
            // leaves it off.
            if (notifyStr == "True")
            {
                info.ShowNotify = true;
            }
            else
            {
                info.ShowNotify = false;
            }
      
            this.DataContext = info;   
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            if (info.ShowNotify)
            {
                utility.WriteIniValue("Settings", "ShowNotify", "True");
            }
            else
            {
                utility.WriteIniValue("Settings", "ShowNotify", "False");
            }
            this.Close();
        }
    }
}
