/*
 * Confirmation window that shows a profile and reports through DialogResult whether the user chose
 * to delete it or cancel.
 */
using System.Windows;

namespace OpenVPNClientUI {
    /// <summary>
    /// Interaktionslogik für deleteDialog.xaml
    /// </summary>
    public partial class DeleteDialog : Window {

        public ProfileInfo profileInfo;

        public ProfileInfo CurProfileInfo { get => profileInfo; set => profileInfo = value; }

        public DeleteDialog() {
            InitializeComponent();

        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            // Bindings see the profile only if it was assigned before the window loaded, because
            // the DataContext is set just once here.
            this.DataContext = profileInfo;
        }

        private void cancel_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
            this.Close();
        }

        private void delete_Click(object sender, RoutedEventArgs e) {


            // ShowDialog returns true for delete and false for cancel.
            this.DialogResult = true;
            this.Close();

        }
    }
}
