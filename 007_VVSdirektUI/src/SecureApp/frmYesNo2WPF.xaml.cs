/*
 * Licence period dialog: Yes (continue, in extension mode "Fortsätt i förlängningsläge") or
 * Cancel closes, No asks for a longer licence period. The answer stays in Result after Hide.
 */
using System.Windows;

namespace SecureApp
{
    public partial class frmYesNo2WPF : Window
    {
        public BDialogResult Result { get; set; } = BDialogResult.Cancel;

        public frmYesNo2WPF()
        {
            InitializeComponent();
        }

        public void frmYesNo2(string msg, bool extensionMode)
        {
            txtbMessage.Text = msg;
            if (extensionMode)
                btnYes.Content = "Fortsätt i förlängningsläge";
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.Yes;
            Hide();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.No;
            Hide();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.Cancel;
            Hide();
        }
    }
}
