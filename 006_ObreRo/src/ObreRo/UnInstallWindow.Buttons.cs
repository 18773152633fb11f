/*
 * The maintenance window's buttons and helpers: licence transfer, repair, check for updates,
 * register / extend licence, start of the program, and the progress, status and lock checks that
 * the other parts of the window call.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using Microsoft.Win32;
using UIUpdateForm = TorbeRex.Updater.UIUpdateForm;
using VVSDirectUI;

namespace ObreRo
{
    public partial class UnInstallWindow : Window
    {
        /// <summary>
        /// Created anew on each update check; UpdatesFinished reads its NewCompileDate, so that
        /// method works only after btn_check_updates_Click has assigned this field.
        /// </summary>
        private UIUpdateForm updater;

        /// <summary>
        /// Asks MainWindow.RetryWhileCADRuns to wait until the installed CAD product is closed
        /// before uninstalling; btn_repair_Click calls it before any other repair step.
        /// </summary>
        public void showRetry()
        {
            MainWindow.RetryWhileCADRuns("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + Vars.InstalledProductName + " stängas.");
        }

        /// <summary>
        /// Turns off the three areas that start maintenance actions, so a second action can't begin
        /// while one is shown or running; EnableButtons undoes this after updates finish.
        /// </summary>
        private void DisableButtons()
        {
            alluninstallbuttons.IsEnabled = false;
            btn_register.IsEnabled = false;
            gridExtendLic1.IsEnabled = false;
        }

        private void EnableButtons()
        {
            alluninstallbuttons.IsEnabled = true;
            btn_register.IsEnabled = true;
            gridExtendLic1.IsEnabled = true;
        }

        private void ShowBackButton()
        {
            btnBacka.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Writes to lbl_progressStatus, the same label the background repair copy is given.
        /// </summary>
        private void updateStatus(string msg)
        {
            UpdateProgress(lbl_progressStatus, msg);
        }

        /// <summary>
        /// These three helpers each build a fresh DispatcherProgress bound to this window's
        /// Dispatcher and hand it the control update.
        /// </summary>
        private void SetProgressBarValue(ProgressBar progressbar, double value)
        {
            new DispatcherProgress { dispatcher = Dispatcher }.SetProgressBarValue(progressbar, value);
        }

        private void UpdateProgress(Label label, string text)
        {
            new DispatcherProgress { dispatcher = Dispatcher }.UpdateProgress(label, text);
        }

        private void AppendToRichTextBox(RichTextBox richtxt, string msg)
        {
            new DispatcherProgress { dispatcher = Dispatcher }.AppendToRichTextBox(richtxt, msg);
        }

        /// <summary>
        /// Opening with ReadWrite and FileShare.None fails while any other handle is open. Any
        /// IOException counts as locked, including FileNotFoundException, so a missing file also
        /// returns true.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>True unless a user profile under HKEY_USERS holds the settings with Exported other than "true".</summary>
        private bool IsExportedInAllUser()
        {
            return IsTrueInAllUser("Exported");
        }

        /// <summary>
        /// Same rule as IsExportedInAllUser, applied to the Expired value.
        /// </summary>
        private bool IsExpiredInAllUser()
        {
            return IsTrueInAllUser("Expired");
        }

        /// <summary>
        /// Checks every SID under HKEY_USERS. A profile with no value (null) is skipped, and any
        /// value other than "true" (case-insensitive) gives false at once. Example: "True",
        /// missing, "false" gives false. With no profiles, or no profile holding the value, the
        /// result is true.
        /// </summary>
        private bool IsTrueInAllUser(string valueName)
        {
            foreach (string sid in Registry.Users.GetSubKeyNames())
            {
                string value = RFunct.ReadValueHKUser(sid, regPath, valueName);
                if (value != null && value.ToLower() != "true")
                    return false;
            }
            return true;
        }

        /// <summary>True when the setup in the install folder is version 4 (or is not there to tell).</summary>
        private bool getisnewversion(string installDir)
        {
            string setup = installDir + "\\" + Vars.setupname + ".exe";
            if (!File.Exists(setup))
                return true;
            // A null FileDescription becomes empty. The lowercased product name without version is
            // removed, and the rest is trimmed and tested for a "4." prefix. Example: the name
            // followed by " 4.1" leaves "4.1", which gives true.
            string description = FileVersionInfo.GetVersionInfo(setup).FileDescription ?? string.Empty;
            return description.ToLower().Replace(Vars.vvsdirektWithoutVersion.ToLower(), string.Empty).Trim().StartsWith("4.");
        }

        /// <summary>
        /// Registered1xyOr2xy searches these in array order, and the first registered one wins.
        /// </summary>
        private static readonly string[] versions1xyOr2xy = { "2.18.01", "2.18.02", "2.18.03", "2.18.05", "2.19.01", "2.19.02", "2.19.03", "2.20.01", "2.20.02", "2.20.03", "2.21.01" };

        private bool Check1xyOr2xyRegistered()
        {
            return Registered1xyOr2xy() != null;
        }

        private string Registered1xyOr2xy()
        {
            // Reads Registered under HKCU settings base plus the version and returns the first
            // version whose value is "true" (case-insensitive). Returns null when none is
            // registered.
            foreach (string version in versions1xyOr2xy)
            {
                string registered = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + "\\" + version, "Registered");
                if (registered != null && registered.ToLower() == "true")
                    return version;
            }
            return null;
        }

        /// <summary>Starts the setup of the registered older version from its install folder (HKCU Software, value named by the version).</summary>
        private void Start1xyOr2xySetup()
        {
            // Nothing is started when the install path value is missing or the folder holds no
            // setup executable.
            string path = RFunct.ReadValue(Registry.CurrentUser, "Software", Vars.vvsdirektWithoutVersion + " " + Registered1xyOr2xy());
            if (path != null && File.Exists(path + "\\" + Vars.setupname + ".exe"))
                Process.Start(path + "\\" + Vars.setupname + ".exe");
        }

        private void btn_Uninstall_transfer_Click(object sender, RoutedEventArgs e)
        {
            // Routes by the selected radio button. With neither selected, the buttons are locked,
            // the back button is shown and the prompt label appears.
            if (radioUninstallOtherComputer.IsChecked == true)
            {
                btn_transfer_Click(sender, e);
                return;
            }
            if (radioUninstallthisComputer.IsChecked == true)
            {
                btn_uninstall_Click(sender, e);
                return;
            }
            DisableButtons();
            ShowBackButton();
            lblUninstallRadioButtons.Visibility = Visibility.Visible;
        }

        private void btn_transfer_Click(object sender, RoutedEventArgs e)
        {
            DisableButtons();
            ShowBackButton();
            // Caches the install folder in IxdeRoInstallationpath; btnTransfer_Click later uses it
            // to find the .config file. The finish panel stays collapsed until a transfer
            // succeeds.
            IxdeRoInstallationpath = GetStartAppPath();
            alluninstallbuttons.Visibility = Visibility.Hidden;
            lbl_lictransfer.Visibility = Visibility.Hidden;
            parentgridTransferLic.Visibility = Visibility.Visible;
            lblRadioButtons.Visibility = Visibility.Visible;
            StackPanelFinishTransfer.Visibility = Visibility.Collapsed;
        }

        /// <summary>The transfer choice: online from this computer when it reaches the network, by e-mail, or by a saved return file.</summary>
        private void radiothisComputer_Checked(object sender, RoutedEventArgs e)
        {
            // A null sender counts as "this computer", so calling this directly with null selects
            // the online path. The network is probed only for this computer. Otherwise
            // mIsNetworkAvailable is false, and btnTransfer_Click takes the clipboard and file
            // path.
            bool thisComputer = sender == null || radiothisComputer.IsChecked == true;
            Vars.IsManualExport = radioOtherComputerNoInternet.IsChecked == true;
            mIsNetworkAvailable = thisComputer && new GetLicenseBL().IsNetworkAvailable();
            // In manual export mode the transfer button is disabled, and btn_transfer_lic_Click
            // also ignores clicks.
            btn_transfer_lic.IsEnabled = !Vars.IsManualExport;
            btnSaveFinishTransfer.Visibility = Visibility.Visible;
            StackPanelFinishTransferlt.Visibility = Vars.IsManualExport ? Visibility.Visible : Visibility.Collapsed;
        }

        private void btnTransfer_Click_NoInternet()
        {
            // Clears the flag only for this call so btnTransfer_Click takes its offline branch,
            // then restores the previous value.
            bool networkAvailable = mIsNetworkAvailable;
            mIsNetworkAvailable = false;
            btnTransfer_Click();
            mIsNetworkAvailable = networkAvailable;
        }

        private void btn_repair_Click(object sender, RoutedEventArgs e)
        {
            showRetry();
            DisableButtons();
            // Repair mode, the install folder and a checkedIndex holding only index 0 are stored
            // in Vars before the registry work and the background copy begin.
            Vars.IsRepairMode = InstallMode.Repair;
            Vars.RepairPath = GetStartAppPath();
            Vars.IxdeRopath = Vars.RepairPath;
            Vars.checkedIndex = new ArrayList { 0 };
            new Regfun().DoReg();
            griduninstallprogress.Visibility = Visibility.Visible;
            Cursor = Cursors.Wait;
            AsyncCopyfile repair = new AsyncCopyfile(new RepairCopyfile().copy);
            // Delegate BeginInvoke runs RepairCopyfile.copy on a thread-pool thread;
            // callbackRepair runs there when the copy ends.
            repair.BeginInvoke(progressBar1, lbl_progressStatus, Dispatcher, new AsyncCallback(callbackRepair), null);
        }

        private void callbackRepair(IAsyncResult ar)
        {
            // The delegate is recovered from the AsyncResult so EndInvoke can return the copy's
            // bool. EndInvoke rethrows any exception the copy raised.
            AsyncCopyfile repair = (AsyncCopyfile)((AsyncResult)ar).AsyncDelegate;
            bool repaired = repair.EndInvoke(ar);
            // The callback runs off the UI thread, so the control changes are marshalled through
            // the Dispatcher.
            Dispatcher.BeginInvoke(new Action(delegate ()
            {
                Cursor = Cursors.Arrow;
                griduninstallprogress.Visibility = Visibility.Hidden;
                lbl_repair.Content = repaired ? "Reparationen är klar." : "Reparationen misslyckades.";
                ShowBackButton();
            }));
        }

        private void btn_check_updates_Click(object sender, RoutedEventArgs e)
        {
            DisableButtons();
            ShowBackButton();
            lblCheckForUpdates.Visibility = Visibility.Hidden;
            alluninstallbuttons.Visibility = Visibility.Hidden;
            parentUpdater.Visibility = Visibility.Visible;
            try
            {
                // The manifest is loaded here first to read its root date element. Any failure,
                // including a missing date element, lands in the catch. In that case the buttons
                // stay disabled and only the back button leads on.
                m_manifest = XDocument.Load(Properties.Settings.Default.RemoteManifest);
                updater = new UIUpdateForm(Dispatcher);
                updater.Manifest = Properties.Settings.Default.RemoteManifest;
                updater.NewCompileDate = ((DateTime)m_manifest.Root.Element("date")).ToString("yyyy-MM-dd");
                // The updater gets this window's labels, images and progress bar and drives them
                // itself.
                updater.lblTitle = lblUpdateTitle;
                updater.lblInfo = lblStatus;
                updater.lblStatus = lblUpdateStatus;
                updater.picDownload = picDownload;
                updater.picZip = picZip;
                updater.picCleanup = picCleanup;
                updater.progressBar1 = progressBarUpdate;
                updater.linkInfo = linkInfo;
                updater.OnFormLoadCall();
            }
            catch (Exception ex)
            {
                lblUpdateStatus.Content = "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Shows the compile date taken from the manifest, restores the main buttons and re-enables
        /// them.
        /// </summary>
        public void UpdatesFinished()
        {
            lblcompiledate.Content = updater.NewCompileDate;
            parentUpdater.Visibility = Visibility.Hidden;
            alluninstallbuttons.Visibility = Visibility.Visible;
            lblCheckForUpdates.Content = "Uppdateringen är klar";
            lblCheckForUpdates.Visibility = Visibility.Visible;
            EnableButtons();
        }

        /// <summary>Register and extend the licence: both open the licence manager, then the window reads the licence state again.</summary>
        private void btn_register_Click(object sender, RoutedEventArgs e)
        {
            // GblVal paths are set before the modal licence dialog opens.
            GblVal.AppPath = GetStartAppPath();
            GblVal.regPath = regPath;
            new SecureApp.Form1Copy(new Secure().GetPassword(regPath), regPath).ShowDialog();
            Window_Loaded(sender, e);
        }

        private void btn_extendlic_Click(object sender, RoutedEventArgs e)
        {
            btn_register_Click(sender, e);
        }

        private void OpenIxdeRoELLT_Click(object sender, RoutedEventArgs e)
        {
            // If the startup executable is absent, nothing happens and no message is shown.
            string startup = GetStartAppPath() + "\\" + Vars.vvsfilename + "_Startup.exe";
            if (File.Exists(startup))
                Process.Start(startup);
        }
    }
}
