/*
 * Shows a repair-cleanup window that asks for confirmation, runs the caller's cleanup delegate
 * behind an indeterminate progress panel, and then shows a finish panel whose Yes/No answer is
 * left in Result. The four right-column panels (rightpanel, rightpanel_progress, rightpanelfinish,
 * rightpanel_login) share one grid cell, and the code switches between them by setting Visibility.
 * isfinishscreen lets the single Yes handler either start the cleanup or close with Yes. Pressing
 * Ctrl+1 while the main buttons are hidden opens a login panel that can also start the cleanup.
 */
using System;
using System.Text;
using System.Windows;
using Application = System.Windows.Application;
using Cursors = System.Windows.Input.Cursors;
using Key = System.Windows.Input.Key;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using Microsoft.Win32;
using SecureApp;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for CleanupWPF.xaml
    /// </summary>
    public partial class CleanupWPF : Window
    {
        /// <summary>
        /// Signature of the cleanup callback: no arguments and no return value.
        /// </summary>
        public delegate void delCleanup();

        /// <summary>The user's answer: Yes starts the cleanup (or the new installation after it), No ends.</summary>
        public BDialogResult Result { get; set; }
        /// <summary>
        /// Invoked by btnYes_Click in confirmation mode and by a successful login. It must be
        /// assigned before then, because invoking a null delegate throws NullReferenceException.
        /// </summary>
        public delCleanup callcleanup { get; set; }

        /// <summary>
        /// False while the confirmation prompt is shown. showFinish sets it to true, so the next
        /// Yes closes the dialog instead of running the cleanup again, and Cleanup(prompt) resets
        /// it.
        /// </summary>
        private bool isfinishscreen = false;
        public CleanupWPF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also enables the hidden login, because Window_KeyUp opens it only while btnYes is
        /// Hidden.
        /// </summary>
        public void hideButtons()
        {
            this.btnYes.Visibility = Visibility.Hidden;
            this.btnNo.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Once btnYes is visible again, Ctrl+1 no longer opens the login panel.
        /// </summary>
        public void showButtons()
        {
            this.btnYes.Visibility = Visibility.Visible;
            this.btnNo.Visibility = Visibility.Visible;
        }

        public void showFinish()
        {
            // Dispatcher.Invoke runs the update synchronously on the window's UI thread, so this
            // method can be called from a worker thread and returns only after the panels have
            // changed.
            this.Dispatcher.Invoke(new Action(delegate
            {
                // Restores the arrow cursor that btnYes_Click or a successful login set to Wait.
                this.Cursor = System.Windows.Input.Cursors.Arrow; rightpanel_progress.Visibility = Visibility.Hidden;
                rightpanel.Visibility = Visibility.Hidden;

                rightpanelfinish.Visibility = Visibility.Visible;
                StringBuilder sb = new StringBuilder();
                // Only when both flags are true does the user get the offer to start installation.
                // Otherwise the panel explains what must be closed first.
                if (TelmeNix.GblVal.IsCADClosed && TelmeNix.GblVal.IsFilesClosed)
                {
                    if (VVSDirectUI.GblVal.LicenseExported)
                    {
                        txtbMessagefinish.Text = "IxdeRo VVS licens är exporterad.Reparation är slutförd.\nVill ni starta installation av IxdeRo VVS?";
                        // Puts a blank line at the top of the second text row, only when the
                        // license was exported.
                        sb.AppendLine("");
                    }
                    else
                    {
                        txtbMessagefinish.Text = "Reparation är slutförd.\nVill ni starta installation av IxdeRo VVS?";
                    }
                    sb.AppendLine(
                        "Välj Nej om ni inte vill genomföra installation direkt . starta Installation vid ett senare tillfälle. Starta IxdeRoVVS.exe");
                    sb.AppendLine("");
                    sb.AppendLine("Från tidigare nedladdninge eller hämta ny installatiionsfil från www.ixdero.example");
                    txtbMessagefinishrow2.Text = sb.ToString();
                    // The finish panel's Yes button is wired to btnYes_Click too, so this flag
                    // makes it return Yes.
                    isfinishscreen = true;
                    showButtons();
                }
                else
                {
                    // If both the files and the CAD program are open, the CAD message assigned
                    // below overwrites this one.
                    if (!TelmeNix.GblVal.IsFilesClosed)
                        txtbMessagefinish.Text = "Innan avinstallation av stänga filer";
                    RegistryKey UserKey;
                    UserKey = Registry.CurrentUser;
                    // CreateSubKey opens the key or creates it. A missing CADProgram value comes
                    // back as null, and null concatenates as an empty name in the message.
                    UserKey = UserKey.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
                    String version = (string)UserKey.GetValue("CADProgram");
                    UserKey.Close();
                    if (!TelmeNix.GblVal.IsCADClosed)
                        txtbMessagefinish.Text = "Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " +
                                                 version + " stängas.";
                    // Collapsing the second row and both finish buttons leaves only the message,
                    // so this path offers no Yes/No choice.
                    txtbMessagefinishrow2.Visibility = Visibility.Collapsed;
                    isfinishscreen = true;
                    btnYesfinish.Visibility = Visibility.Collapsed;
                    btnNofinish.Visibility = Visibility.Collapsed;
                }

            }));
        }
        /// <summary>
        /// Call this before showing the window: it sets the question text and puts the dialog back
        /// in confirmation mode.
        /// </summary>
        public void Cleanup(string prompt)
        {
            isfinishscreen = false;
            txtbMessage.Text = prompt;
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            // Hide rather than Close keeps the window object alive, so the caller can still read
            // Result. The main panel's No and the finish panel's No both end up here.
            Hide();
            Result = BDialogResult.No;
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // Shared by the main and finish Yes buttons. isfinishscreen decides which one was
            // meant.
            if (!isfinishscreen)
            {
                rightpanel.Visibility = Visibility.Hidden;
                rightpanel_progress.Visibility = Visibility.Visible;
                System.Windows.Input.Cursor cursor;
                cursor = Cursors.Wait;
                this.Cursor = cursor;

                // Runs the delegate on the UI thread after the progress panel and wait cursor have
                // been set.
                callcleanup();
            }
            else
            {
                Hide();
                Result = BDialogResult.Yes;
            }
        }

        private void ShowLogin()
        {
            rightpanel.Visibility = Visibility.Hidden;
            rightpanel_login.Visibility = Visibility.Visible;
            // Focus starts in the user name box so the user can type right away.
            txtUsername.Focus();
        }
        /// <summary>
        /// Set to true by any Ctrl key-down and never set back to false in this class. Window_KeyUp
        /// also requires Ctrl to be held when the 1 key is released.
        /// </summary>
        private bool ControlKey = false;
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
            {
                ControlKey = true;
            }
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (ControlKey && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0)
            {
                // Compares key names as strings: the Windows Forms names "NumPad1" and "D1" match
                // the WPF Key names for the keypad 1 and the top-row 1.
                if (System.Windows.Forms.Keys.NumPad1.ToString() == e.Key.ToString() || System.Windows.Forms.Keys.D1.ToString() == e.Key.ToString())
                {
                    if (this.btnYes.Visibility == Visibility.Hidden)
                        ShowLogin();
                }
            }
        }

        private void loginbutton_Click(object sender, RoutedEventArgs e)
        {
            // Ordinal, case-sensitive comparison of both fields. On success the fields are cleared
            // and the cleanup starts just as after Yes.
            if (txtUsername.Text == "IxdeRo" && txtPassword.Password == "PASSWORD_PLACEHOLDER")
            {
                lblValidation.Content = string.Empty;
                txtUsername.Clear();
                txtPassword.Clear();
                rightpanel_login.Visibility = Visibility.Hidden;
                rightpanel_progress.Visibility = Visibility.Visible;
                System.Windows.Input.Cursor cursor;
                cursor = Cursors.Wait;
                this.Cursor = cursor;

                callcleanup();
            }
            else if (txtUsername.Text != "IxdeRo" && txtPassword.Password == "PASSWORD_PLACEHOLDER")
            {
                lblValidation.Content = "Ogiltigt användarnamn";
            }
            else if (txtPassword.Password != "PASSWORD_PLACEHOLDER" && txtUsername.Text == "IxdeRo")
            {
                lblValidation.Content = "Ogiltigt lösenord";
            }
            else
            {
                lblValidation.Content = "Ogiltigt användarnamn och lösenord";
            }
        }

        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // Compares by key name so Enter in the password box submits the login. The
            // KeyEventArgs is passed on as the RoutedEventArgs.
            if (e.Key.ToString() == System.Windows.Forms.Keys.Return.ToString())
            {
                txtPassword.Focus();
                loginbutton_Click(sender, e);
            }
        }

        private void txtUsername_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtUsername.Text != "IxdeRo")
            {
                lblValidation.Content = "Invalid UserName";
                // Leaving Handled false lets LostFocus keep routing to other handlers.
                e.Handled = false;
            }
            else
            {
                lblValidation.Content = "";
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets the default to No, so closing the window without a button click leaves Result
            // as No.
            Result = BDialogResult.No;
        }
    }
}
