/*
 * Information about the licence period with an OK button; Result is OK once it is pressed.
 */
using System.Windows;

namespace SecureApp
{
    public partial class frmYesNo3WPF : Window
    {
        public BDialogResult Result { get; set; } = BDialogResult.Cancel;

        public frmYesNo3WPF()
        {
            InitializeComponent();
        }

        public void frmYesNo3(string msg)
        {
            txtbMessage.Text = msg;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Result = BDialogResult.OK;
            Hide();
        }
    }
}
