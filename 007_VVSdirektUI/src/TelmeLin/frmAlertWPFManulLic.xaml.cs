/*
 * Code-behind for a WPF alert window with two layouts, chosen by the start flag when the window
 * loads. The default layout shows one close button. The start layout shows a second message with
 * yes/no buttons, and the choice is stored in the shared GblVal.btnYesClicked flag before the
 * window closes. Its hyperlinks open their target in the system's default handler.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace TelmeLin
{
    /// <summary>
    /// Interaction logic for frmAlertWPFManulLic.xaml
    /// </summary>
    public partial class frmAlertWPFManulLic : Window
    {
        /// <summary>
        /// Read only in Window_Loaded, so it must be set before the window is shown for the yes/no
        /// layout to appear.
        /// </summary>
        public bool start = false;
        public frmAlertWPFManulLic()
        {
            InitializeComponent();
        }
        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the link's absolute URI through the shell; marking the event handled stops the
            // window itself from trying to navigate to it.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
        private void Hyperlinki_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void btnJa_Click(object sender, RoutedEventArgs e)
        {
            // Code that opened this window reads the shared flag after it closes to learn which
            // button was pressed.
            VVSDirectUI.GblVal.btnYesClicked = true;
            this.Close();
        }
        private void btnNej_Click(object sender, RoutedEventArgs e)
        {
            VVSDirectUI.GblVal.btnYesClicked = false;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (start)
            {
                txtbMessageManual.Visibility = System.Windows.Visibility.Hidden;
                btnYes.Visibility = System.Windows.Visibility.Hidden;
                txtbMessageManual1.Visibility = System.Windows.Visibility.Visible;
                janej.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            
        }
    }
}
