/*
 * Partial code-behind for the maintenance window that drives licence-return saving and restores
 * the screen when the user steps back. A static log collection is shared by every instance of the
 * window. Small parameterless helpers push fixed values and a status text into the
 * licence-extension progress bar and label. Delegate signatures describe background work that
 * takes the window's Dispatcher alongside the controls it reports to.
 */
using System;
using Microsoft.Win32;

using System.Windows;
using System.Collections.Specialized;
using System.Windows.Controls;
using VVSDirectUI;

namespace ObreRo
{
    public partial class UnInstallWindow : Window
    {
        static StringCollection log = new StringCollection();

        /// <summary>
        /// Puts the licence-extension bar at the fixed value 50, while setProgressBarValuev uses
        /// 100.
        /// </summary>
        void setProgressBarValuec()
        {
            SetProgressBarValue(progressBarExtendLic, 50);
        }

        /// <summary>
        /// Shows the same saving text as updateProgressu, so either can be called at any step.
        /// </summary>
        void updateProgressed()
        {
            UpdateProgress(lbl_ExtendLicProgress, "Sparar licensinformation…");
        }

        void setProgressBarValuev()
        {
            SetProgressBarValue(progressBarExtendLic, 100);
        }

        void updateProgressu()
        {
            UpdateProgress(lbl_ExtendLicProgress, "Sparar licensinformation…");
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Runs the offline transfer first, before the dialog opens, so it happens even if the
            // user later cancels.
            btnTransfer_Click_NoInternet();

            //OPEN FILE DIALOG WITH CHOICE OF PATH
            System.Windows.Forms.SaveFileDialog fd = new System.Windows.Forms.SaveFileDialog();
            fd.Filter = "*.cde|*.cde";
            RegistryKey key = Registry.CurrentUser;
            // CreateSubKey opens the settings key or creates it, so key is never null on the next
            // lines.
            key = key.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);

            //CHECK IF REGISTRY KEY IS BLANK
            string VVSDirektSerialNo = String.Empty;
            if (key.GetValue("SerialKey") != null)
            {
                VVSDirektSerialNo = (string)key.GetValue("SerialKey");
            }
            // Keeps at most nine characters, so serial ABCDE12345XY gives ABCDE1234; shorter
            // serials are used whole.
            string serialPrefix = VVSDirektSerialNo.Length > 9 ? VVSDirektSerialNo.Substring(0, 9) : VVSDirektSerialNo;
            fd.FileName = serialPrefix + "-SendToIxdeRoSupport.cde";

            // Only an OK result writes the file; cancelling leaves the disk untouched.
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //SAVE TO BINARY FILE
                BinaryReadWriteClass rw = new BinaryReadWriteClass();
                // Receives the chosen path, which is the serial-based default if the user did not
                // change it.
                rw.WriteBinary(fd.FileName);

                //SHOW MESSAGEBOX THAT BINARY FILE IS COMPLETED
                System.Windows.Forms.MessageBox.Show(@"Returfilen för licensen är nu sparad", Vars.vvsdirektVersion);
            }
        }

        /// <summary>
        /// Holds the outcome of an online licence extension with its error and reason text; it is
        /// the return type of AsyncExtendLicenseOnline.
        /// </summary>
        public class ExtendLicenseResult
        {
            /// <summary>
            /// Gets or sets the result.
            /// </summary>
            /// <value>The result.</value>
            public bool Result
            {
                get;
                set;
            }


            /// <summary>
            /// Gets or sets the exception.
            /// </summary>
            /// <value>The exception.</value>
            public Exception Exception
            {
                get;
                set;
            }


            /// <summary>
            /// Gets or sets the reason.
            /// </summary>
            /// <value>The reason.</value>
            public string Reason
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Each delegate takes the window's Dispatcher along with the controls it reports progress
        /// to.
        /// </summary>
        private delegate string AsyncCleanup(ProgressBar uiprogress, System.Windows.Threading.Dispatcher dispatcher);

        private delegate bool AsyncCopyfile(ProgressBar progressbar, Label progresslbl, System.Windows.Threading.Dispatcher dispatcher);

        private delegate ExtendLicenseResult AsyncExtendLicenseOnline(string filename, ProgressBar progressbar, Label progresslbl, System.Windows.Threading.Dispatcher dispatcher);

        private delegate bool AsyncUnInstall(System.Windows.Threading.Dispatcher dispatcher);

        private void BtnMore_Click(object sender, RoutedEventArgs e)
        {
            frmIsAddress frm = new frmIsAddress();
            // Must be set before ShowDialog, which blocks until the modal form closes.
            frm.IsMore = true;
            frm.ShowDialog();
        }

        private void btnBacka_Click(object sender, RoutedEventArgs e)
        {
            // Reruns the load logic first, so every setting below overrides whatever Window_Loaded
            // left behind.
            Window_Loaded(sender, e);
            EnableButtons();
            lbl_lictransfer.Visibility = System.Windows.Visibility.Visible;
            lblRadioButtons.Visibility = System.Windows.Visibility.Hidden;
            lbl_repair.Visibility = System.Windows.Visibility.Visible;
            griduninstallprogress.Visibility = System.Windows.Visibility.Hidden;
            lblCheckForUpdates.Content = "Sök efter uppdateringar";
            lblCheckForUpdates.Visibility = System.Windows.Visibility.Visible;
            parentUpdater.Visibility = System.Windows.Visibility.Hidden;
            lbl_uninstall.Visibility = System.Windows.Visibility.Visible;
            griduninstall.Visibility = System.Windows.Visibility.Hidden;
            griduninstallopencadapp.Visibility = System.Windows.Visibility.Visible;
            lblUninstallRadioButtons.Visibility = System.Windows.Visibility.Hidden;
            // Clearing both uninstall choices makes the next visit start with no option selected.
            radioUninstallthisComputer.IsChecked = false;
            radioUninstallOtherComputer.IsChecked = false;

            parentgridTransferLic.Visibility = System.Windows.Visibility.Collapsed;
            alluninstallbuttons.Visibility = System.Windows.Visibility.Visible;
            radiothisComputer.IsChecked = false;
            radioOtherComputer.IsChecked = false;
            radioOtherComputerNoInternet.IsChecked = false;
            StackPanelFinishTransferlt.Visibility = System.Windows.Visibility.Collapsed;
            // Hides itself, since the starting screen has nothing to step back to.
            btnBacka.Visibility = System.Windows.Visibility.Collapsed;
        }

    }
}
