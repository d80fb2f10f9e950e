/*
 * A dialog for adding a VPN profile. The text boxes bind to a new ProfileInfo, and its
 * PropertyChanged events keep the add button enabled only while the input is valid. On add, the
 * profile goes into the in-memory profile cache. A reduced copy holding only index, name and
 * server goes into a second list, and that list is saved as JSON. The dialog then returns true to
 * its caller.
 */
using System.Windows;
using System.Windows.Controls;

namespace OpenVPNClientUI
{
    /// <summary>
    /// AddProfile.xaml 的交互逻辑
    /// </summary>
    public partial class AddProfile : System.Windows.Window
    {

        /// <summary>
        /// The ProfileInfo that the dialog edits. It is also the DataContext for the bindings, and
        /// it is the object added to the cache on add.
        /// </summary>
        private ProfileInfo info;

        public AddProfile()
        {
            this.InitializeComponent();
            info = new ProfileInfo();
            this.DataContext = info;
            add.IsEnabled = false;
            info.PropertyChanged += Info_PropertyChanged;
        }

        private void Info_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The button is enabled only when Error is empty and both name and server are
            // non-empty. The change is queued on the button's dispatcher instead of being set
            // inline.
            if (info.Error == "" && info.ProfileName != "" && info.VPNServer != "")
            {
                add.Dispatcher.BeginInvoke(new System.Action(() => {
                    add.IsEnabled = true;
                }));
            }
            else
            {
                add.Dispatcher.BeginInvoke(new System.Action(() => {
                    add.IsEnabled = false;
                }));
            }
        }

        private void add_Click(object sender, RoutedEventArgs e)
        {
            // The current tick count, as text, is the new profile's index.
            info.ProfileIndex = System.DateTime.Now.Ticks.ToString();
            info.ProfileName = TxtProfileName.Text;
            info.VPNServer = TxtDomain.Text;
            info.Enabled = true;


            var pcache = ProfileCaches.GetInstance().ProfileList;
            // If any cached profile is connected, the new one starts disabled.
            if (pcache != null)
            {
                for (var i = 0; i < pcache.Count; i++)
                {
                    if (pcache[i].IsConnected)
                    {
                        info.Enabled = false;
                    }
                }
            }

            ProfileCaches.GetInstance().ProfileList.Add(info);

            SimpleProfile profile = new SimpleProfile();
            profile.ProfileIndex = info.ProfileIndex;
            profile.ProfileName = info.ProfileName;
            profile.VPNServer = info.VPNServer;
            SimpleProfileCaches.GetInstance().SimpleProfileList.Add(profile);
            // Only the reduced list is written to disk, not the full ProfileInfo cache.
            utility.saveJSONObject(SimpleProfileCaches.GetInstance().SimpleProfileList);


           
            // A true result tells the opener that a profile was added.
            this.DialogResult = true;
            this.Close();
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Selects all existing text when a box gains focus.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text.Text != null)
            {
                text.SelectionStart = 0;
                text.SelectionLength = text.Text.Length;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            textBox.Focus();
        }

        /// <summary>
        /// When the server field loses focus and the server is valid, an empty profile name
        /// defaults to the server value.
        /// </summary>
        private void TxtDomain_LostFocus(object sender, RoutedEventArgs e)
        {
            TxtProfileName.Dispatcher.BeginInvoke(new System.Action(() => {
                if (info.Error == "" && info.VPNServer != "")
                {
                    if (TxtProfileName.Text == null || TxtProfileName.Text == "")
                    {
                        TxtProfileName.Text = info.VPNServer;
                    }
                }
            }));
        }
    }

 
}
