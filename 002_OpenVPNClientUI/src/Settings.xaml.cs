using System.Collections.Generic;
using System.Windows;

namespace OpenVPNClientUI
{
    /// <summary>
    /// Edits [Settings] in openvpn.ini; OK saves and returns true, Cancel returns false.
    /// </summary>
    public partial class Settings : Window
    {
        public SettingInfo CurSettingInfo { get; set; } = new SettingInfo();

        public Settings()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            cbLang.ItemsSource = new List<CategoryInfo>
            {
                new CategoryInfo { Name = "English", Value = "en-US" },
                new CategoryInfo { Name = "繁體中文", Value = "zh-TW" },
                new CategoryInfo { Name = "Deutsch", Value = "de-DE" }
            };
            cbTimeout.ItemsSource = new List<int> { 15, 30, 60, 120 };

            string lang = utility.ReadIniValue("Settings", "Language");
            CurSettingInfo.CurLang = lang == "" ? "en-US" : lang;
            CurSettingInfo.AutoLaunch = utility.ReadIniValue("Settings", "AutoLaunch") == "True";
            CurSettingInfo.MinWindow = utility.ReadIniValue("Settings", "MinWindow") == "True";
            // ConnectHelper counts 60 seconds when nothing is saved.
            int timeout;
            CurSettingInfo.TimeOutDuration = int.TryParse(utility.ReadIniValue("Settings", "Timeout"), out timeout) ? timeout : 60;
            this.DataContext = CurSettingInfo;
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            utility.WriteIniValue("Settings", "Language", CurSettingInfo.CurLang);
            utility.WriteIniValue("Settings", "AutoLaunch", CurSettingInfo.AutoLaunch + "");
            utility.WriteIniValue("Settings", "MinWindow", CurSettingInfo.MinWindow + "");
            utility.WriteIniValue("Settings", "Timeout", CurSettingInfo.TimeOutDuration + "");
            this.DialogResult = true;
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
