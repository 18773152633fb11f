/*
 * Removes an installed product for a chosen version. The front-end call checks the product name
 * and version. If the license is registered but not yet exported, it exports it through
 * GetLicenseBL. It then finds the install folder and, once CAD and open files are reported closed,
 * runs the cleanup. The cleanup removes per-version settings keys from the current user hive and
 * every loaded HKEY_USERS hive, along with uninstall entries, product files and folders, CAD
 * profile values, menus, toolbars and shortcuts. button1_Click sets GblVal.selectedVersion and
 * GblVal.filename, and DoExport and DoWork read them, so both must run after it. The ixderodir
 * field carries the install folder into DoWork.
 */
namespace TelmeNix
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.IO;
    using System.Windows.Forms;
    using System.Threading;
    using ObreRo;
    using SecureApp;
    using Microsoft.Win32;
    using VVSDirectUI;

    public partial class frmMain

    {

        /// <summary>
        /// this function do the main work after user hit the OK button
        /// </summary>
        /// <param name="uiprogress"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public string button1_Click(System.Windows.Controls.ProgressBar uiprogress, string input)
        {
            #region HKEY
            // Returns the install folder's full path after cleanup. It returns an empty string
            // when the product name or version is empty. It returns null when the folder lookup
            // failed, or when GblVal.IsCADClosed or GblVal.IsFilesClosed is false.
            appendlog("Automatic Cleanup");
            // Each progress step starts SetProgressBarValue on a new thread and never waits for
            // it. The values 10, 30, 50, 80 and 100 mark the stages: start, after the export
            // check, after the folder lookup, and the two final steps.
            Thread t = new Thread(() => { SetProgressBarValue(uiprogress, 10); });
            t.Start();
            // selectedVersion is cleared first, so after an empty product name it stays empty
            // instead of keeping the previous run's value.
            GblVal.selectedVersion = "";
            GblVal.filename = Vars.vvsfilename;
            if (GblVal.filename == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Application name cannot be empty", GblVal.caption);
                appendlog("Application name cannot be empty");
                return string.Empty;
            }
            GblVal.selectedVersion = input;
            if (GblVal.selectedVersion == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Product version cannot be empty", GblVal.caption);
                appendlog("Product version cannot be empty");
                return string.Empty;
            }
            appendlog("before GetInstallationPath");
            // This default, Software\<filename>\Settings, is kept when the input contains none of
            // the versions listed below.
            string applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings";

            // Every check runs in turn, and a later match overwrites an earlier one, so the last
            // listed version found in the input wins. Contains matches anywhere in the string. For
            // input "Product 2.19.02" the path becomes Software\<filename>\Settings\2.19.02.
            if (GblVal.selectedVersion.Contains("2.18.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.18.01";
            }
            if (GblVal.selectedVersion.Contains("2.18.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.18.02";
            }
            if (GblVal.selectedVersion.Contains("2.18.03"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.18.03";
            }
            if (GblVal.selectedVersion.Contains("2.18.05"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.18.05";
            }
            if (GblVal.selectedVersion.Contains("2.19.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.19.01";
            }
            if (GblVal.selectedVersion.Contains("2.19.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.19.02";
            }
            if (GblVal.selectedVersion.Contains("2.19.03"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.19.03";
            }
            if (GblVal.selectedVersion.Contains("2.20.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.20.01";
            }
            if (GblVal.selectedVersion.Contains("2.20.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.20.02";
            }
            if (GblVal.selectedVersion.Contains("2.20.03"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.20.03";
            }
            if (GblVal.selectedVersion.Contains("2.21.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\2.21.01";
            }
            if (GblVal.selectedVersion.Contains("3.21.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\3.21.01";
            }
            if (GblVal.selectedVersion.Contains("4.23.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\4.23.02";
            }
            if (GblVal.selectedVersion.Contains("4.24.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\4.24.02";
            }
            if (GblVal.selectedVersion.Contains("3.22.01"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\3.22.01";
            }
            if (GblVal.selectedVersion.Contains("4.23.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\4.23.02";
            }
            if (GblVal.selectedVersion.Contains("4.24.02"))
            {
                applicationChosenPath = "Software\\" + GblVal.filename + "\\Settings\\4.24.02";
            }
            // Both values are read from the version's key in HKEY_CURRENT_USER. A null result and
            // an empty result are treated alike below, as absent.
            string isregistered = RFunct.ReadValue(Registry.CurrentUser, applicationChosenPath, "Registered");
            string isexported = RFunct.ReadValue(Registry.CurrentUser, applicationChosenPath, "Exported");
            // The export runs only when Registered reads "true" in any letter case and Exported is
            // null or empty. A successful DoExport writes Exported=True, so a repeated run skips
            // the export.
            if (isregistered != null && isregistered != string.Empty)
            {
                if (isregistered.ToLower() == "true")
                {
                    if (isexported == null || isexported == string.Empty)
                    {
                        // DoExport can also end the process on its own when GetLicenseBL reports
                        // no address.
                        if (!DoExport())
                        {
                            //Exit this environment to prevent removal of files.
                            Environment.Exit(0);
                        }
                        else
                        {
                            // Records the successful export on VVSDirectUI.GblVal.
                            VVSDirectUI.GblVal.LicenseExported = true;
                        }
                    }
                }
            }
            t = new Thread(() => { SetProgressBarValue(uiprogress, 30); });
            t.Start();
            DirectoryInfo d = null;
            try
            {
                // A lookup exception is logged and d stays null. The cleanup below still runs with
                // a null folder: DoWork then skips file deletion but still removes registry
                // entries.
                d = GetInstallationPath();
            }
            catch (Exception x) { appendlog("Ln 380 " + x.Message + " " + x.StackTrace); }


            bool dopermission = true;
            t = new Thread(() => { SetProgressBarValue(uiprogress, 50); });
            t.Start();
            // Without both flags, the method returns null and nothing is removed, although the
            // license export above may already have happened.
            if (GblVal.IsCADClosed && GblVal.IsFilesClosed)
            {
                try
                {
                    // DoWork reads the folder from this field, not from d, so the field must be
                    // set before DoWork is called.
                    ixderodir = d;
                }
                catch (Exception x) { appendlog("remove files " + x.Message + "  " + x.StackTrace); }
                if (dopermission)
                {
                    if (GblVal.IsFilesClosed && GblVal.IsCADClosed)
                    {
                        // A null folder passes this check, so the registry cleanup still runs. A
                        // real folder must accept a test file being created. If it doesn't, only
                        // the message is shown and nothing is deleted.
                        if (ixderodir == null || IsDirectoryWritable(ixderodir.FullName, false))
                        {
                            DoWork();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("You need permission to delete this folder", GblVal.caption);
                        }
                    }
                }
                t = new Thread(() => { SetProgressBarValue(uiprogress, 80); });
                t.Start();
                // This one-second pause blocks the calling thread before the bar is set to 100.
                Thread.Sleep(1000);
                t = new Thread(() => { SetProgressBarValue(uiprogress, 100); });
                t.Start();

                // The path is read after DoWork, whose RecursiveDelete may have already removed
                // the folder itself. Only FullName is used here, so it is still returned.
                return ixderodir != null ? ixderodir.FullName : null;
            }
            else
            {
                return null;
            }
            #endregion HKEY
        }

        /// <summary>
        /// This function filling a list, This list is responsible for 
        /// 1)product selection 2)product version
        /// </summary>
        public void FillProductList()
        {
            // Rebuilds uninstallprograms from the subkey names under keyName in
            // HKEY_LOCAL_MACHINE, then checks every kept item. The key must exist, because
            // OpenSubKey returns null for a missing key and the next call would fail.
            GblVal.filename = Vars.vvsfilename;
            uninstallprograms = new CheckedListBox();
            RegistryKey oReg = Registry.LocalMachine;
            RegistryKey oKey = oReg.OpenSubKey(keyName);
            string[] subKeyNames = oKey.GetSubKeyNames();
            uninstallprograms.Items.Clear();
            foreach (String subName in subKeyNames)
            {
                // A name is kept when it starts, case-insensitively, with the product caption for
                // filename after "1.0.0" is removed. For a caption such as "Prod 1.0.0", the
                // prefix becomes "prod " with its trailing space.
                if (subName.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower().Replace("1.0.0", string.Empty)))
                {
                    // The "LT" test is case-sensitive. When filename contains "LT", both LT and
                    // non-LT names are kept, because the else branch adds non-LT names either way.
                    // When filename lacks "LT", only names without "LT" are kept.
                    if (GblVal.filename.Contains("LT") && subName.Contains("LT"))
                    {
                        uninstallprograms.Items.Add(subName);
                    }
                    else if (!subName.Contains("LT"))
                    {
                        uninstallprograms.Items.Add(subName);
                    }
                }
            }

            // Every listed product starts out checked.
            for (int i = 0; i < uninstallprograms.Items.Count; i++)
            {
                uninstallprograms.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// To check Internet Connection
        /// </summary>
        /// <returns></returns>
        public bool IsNetworkAvailable()
        {
            // Resolves one fixed host name through DNS and ignores the result. Any exception,
            // including a DNS failure while other hosts are reachable, counts as no network.
            try
            {
                System.Net.IPHostEntry _IPHost = System.Net.Dns.GetHostByName("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region export
        /// <summary>
        /// Returns true only when GetLicenseBL.export gives a nonzero integer for the serial stored
        /// under the version's settings key. On success it marks the license exported in
        /// HKEY_CURRENT_USER and in every HKEY_USERS hive that has the same key.
        /// </summary>
        private bool DoExport()
        {
            bool returnValue = false;
            string keyName = string.Empty;

            keyName = "Software\\" + GblVal.filename + "\\Settings";

            // The same last-match rule as in button1_Click picks the key. An input containing
            // "3.22.01" and nothing later in the list gives Software\<filename>\Settings\3.22.01.
            if (GblVal.selectedVersion.Contains("2.18.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.18.01";
            }
            if (GblVal.selectedVersion.Contains("2.18.02"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.18.02";
            }
            if (GblVal.selectedVersion.Contains("2.18.03"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.18.03";
            }
            if (GblVal.selectedVersion.Contains("2.18.05"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.18.05";
            }
            if (GblVal.selectedVersion.Contains("2.19.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.19.01";
            }
            if (GblVal.selectedVersion.Contains("2.19.02"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.19.02";
            }
            if (GblVal.selectedVersion.Contains("2.19.03"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.19.03";
            }
            if (GblVal.selectedVersion.Contains("2.20.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.20.01";
            }
            if (GblVal.selectedVersion.Contains("2.20.02"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.20.02";
            }
            if (GblVal.selectedVersion.Contains("2.20.03"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.20.03";
            }
            if (GblVal.selectedVersion.Contains("2.21.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\2.21.01";
            }
            if (GblVal.selectedVersion.Contains("3.21.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\3.21.01";
            }
            if (GblVal.selectedVersion.Contains("3.22.01"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\3.22.01";
            }
            if (GblVal.selectedVersion.Contains("4.23.02"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\4.23.02";
            }
            if (GblVal.selectedVersion.Contains("4.24.02"))
            {
                keyName = "Software\\" + GblVal.filename + "\\Settings\\4.24.02";
            }
            bool doNotDelete = false;
            bool dlgcontinue = false;
            // While offline, the alert is shown on the dispatcher's thread. The loop repeats only
            // while the network is still down and the user answers Yes; any other answer stops
            // asking.
            if (!IsNetworkAvailable())
            {
                do
                {
                    dispatcher.Invoke(() =>
                    {
                        frmAlertWPF frm = new frmAlertWPF();
                        frm.ShowDialog();
                        if (frm.Result == BDialogResult.Yes)
                            dlgcontinue = true;
                        else
                            dlgcontinue = false;
                    });
                }
                while (!IsNetworkAvailable() && dlgcontinue);
            }
            // The network is checked once more here. If it is still down, the result stays false
            // and nothing in the registry is changed.
            if (IsNetworkAvailable())
            {
                GetLicenseBL l = new GetLicenseBL();
                bool IsAddressAvailable = l.IsAddressAvailable();
                // When GetLicenseBL reports no address, the process ends after the dialog closes,
                // so neither export nor cleanup happens.
                if (!IsAddressAvailable)
                {
                    frmIsAddress frm = new frmIsAddress();
                    frm.ShowDialog();
                    Environment.Exit(0);
                }
                try
                {
                    try
                    {
                        RegistryKey oKey;
                        oKey = Registry.CurrentUser;
                        // CreateSubKey opens the key or creates it. A missing key or missing
                        // SerialKey value therefore leaves the serial empty, and the empty serial
                        // is still passed to export.
                        oKey = oKey.CreateSubKey(keyName);
                        string serialno = string.Empty;
                        if (oKey.GetValue("SerialKey") != null)
                        {
                            serialno = (string)oKey.GetValue("SerialKey");
                        }
                        GetLicenseBL gdl = new GetLicenseBL();
                        string licnse = gdl.export(serialno);
                        // A null reply converts to 0, which means failure. A non-numeric or
                        // out-of-range reply throws. That exception is swallowed like any other
                        // here, and the result stays false.
                        int value = Convert.ToInt32(licnse);
                        if (value != 0)
                        {
                            doNotDelete = true;
                            returnValue = true;
                        }
                    }
                    catch (Exception)
                    { 
                    }
                }
                finally
                {
                }
            }
            else
            {
                returnValue = false;
            }
            // These four values are written only after a successful export. Exported=True is what
            // makes button1_Click skip the export on a later run.
            if (doNotDelete)
            {
                RegistryKey oKey;
                oKey = Registry.CurrentUser;
                oKey = oKey.CreateSubKey(keyName);
                oKey.SetValue("Registered", "false");
                oKey.SetValue("Password", string.Empty);
                oKey.SetValue("Black", "True");
                oKey.SetValue("Exported", "True");
                RegistryKey oKeyUsers;
                oKeyUsers = Registry.Users;
                string[] subKeyNames = oKeyUsers.GetSubKeyNames();
                // Each subkey of HKEY_USERS is tried as a hive root for the same relative path,
                // opened writable. A failure on one hive is ignored so the loop moves on to the
                // next; hives without the key are skipped.
                foreach (String level1Name in subKeyNames)
                {
                    RegistryKey readKey = null;
                    try
                    {
                        readKey = oKeyUsers.OpenSubKey(level1Name + "\\" + keyName, true);                        
                    }
                    catch (Exception)
                    {

                    }
                    if (readKey != null)
                    {
                        try
                        {
                            readKey.SetValue("Registered", "false");
                            readKey.SetValue("Password", string.Empty);
                            readKey.SetValue("Black", "True");
                            readKey.SetValue("Exported", "True");
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            // True only when the export reply was a nonzero number. Being offline or any exception
            // gives false.
            return returnValue;
        }
        #endregion
        /// <summary>
        /// Loging for debug only
        /// </summary>
        /// <param name="msg"></param>
        private void appendlog(string msg)
        {
            // Each call opens the file in append mode, writes one entry and closes it again.
            // FileShare.Read lets other readers open the log meanwhile.
            try
            {
                using (FileStream fs = new FileStream(System.Windows.Forms.Application.StartupPath + "\\\\Log.txt", FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        // The leading "\n" plus WriteLine leaves an empty line before each entry.
                        // The stamp shows day, abbreviated month name, four-digit year, and
                        // 12-hour time with AM or PM.
                        writer.WriteLine("\n" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " " + msg);
                    }
                }
            }
            catch (Exception ex)
            {
                // A logging failure is shown in a message box instead of being thrown to the
                // caller.
                System.Windows.Forms.MessageBox.Show("ERROR Append Log " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Tests write access by creating a randomly named file in the folder.
        /// FileOptions.DeleteOnClose removes the file as soon as the using block disposes it. Any
        /// exception returns false, or is rethrown unchanged when throwIfFails is true.
        /// </summary>
        public bool IsDirectoryWritable(string dirPath, bool throwIfFails = false)
        {
            try
            {
                using (File.Create(Path.Combine(dirPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch
            {
                if (throwIfFails)
                    throw;
                else
                    return false;
            }
        }

        /// <summary>
        /// Runs the cleanup in independent stages, each with its own try block. A failure in one
        /// stage is logged, or ignored, and the following stages still run. The stages are:
        /// registry settings and uninstall entries, installed files, the HKLM uninstall key, CAD
        /// profile values, shortcuts, CAD menus and toolbars, and product-specific files.
        /// </summary>
        private void DoWork()
        {
            #region HKEY

            // Picks the GUID table entries by version family, tested in this order. "2.18" or
            // "2.19" anywhere matches first. The 3.x and 4.x branches only change the IxdeRoVVS
            // entry and leave the others as they were. Every other version, for example "2.20.02",
            // falls to the else branch. "4.22.01" and "4.23.01" are handled here, but they are not
            // in the settings-key lists.
            if (GblVal.selectedVersion.Contains("2.18") || GblVal.selectedVersion.Contains("2.19"))
            {
                GblVal.Guids["IxdeRoBRANDLT"] = "{EC1A5192-2CCD-4D48-B474-23E4EACC61D6}";
                GblVal.Guids["IxdeRoEL"] = "{18BFAAFC-28A0-4885-BD06-9DE48AACEB3C}";
                GblVal.Guids["IxdeRoBRAND"] = "{6FE34333-4AFA-4432-9501-C125C2F2BBBE}";
                GblVal.Guids["IxdeRoVVS"] = "{6D4A4605-5760-4548-B849-6255C4468240}";
            }
            else if (GblVal.selectedVersion.Contains("3.21.01") || GblVal.selectedVersion.Contains("3.22.01"))
            {
                GblVal.Guids["IxdeRoVVS"] = "{9D9EA0C5-A313-42DA-A3E0-8FE4420DF044}";
            }
            else if (GblVal.selectedVersion.Contains("4.22.01") || GblVal.selectedVersion.Contains("4.23.01") || GblVal.selectedVersion.Contains("4.23.02") || GblVal.selectedVersion.Contains("4.24.02"))
            {
                GblVal.Guids["IxdeRoVVS"] = "{9D9EA0C5-A313-42DA-A3E0-8FE4420DF044}";
                GblVal.Guids["IxdeRoVVS"] = "{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
            }
            else
            {
                GblVal.Guids["IxdeRoBRANDLT"] = "{B2B52D2A-871D-465B-95C2-246DE8B39272}";
                GblVal.Guids["IxdeRoEL"] = "{5EB86C04-4F3E-4D2C-B7BB-693BBF510075}";
                GblVal.Guids["IxdeRoBRAND"] = "{57406ABE-89B7-4DC9-A508-A57DE68F245D}";
                GblVal.Guids["IxdeRoVVS"] = "{5E5E7A57-BCAA-4D56-9EE3-7103AF661FF5}";
            }
            try
            {
                RegistryKey oKey;
                oKey = Registry.CurrentUser;
                // The whole IxdeRoSkalaFormat tree under Software is removed unless
                // GblVal.IsSelnonia is set.
                if (!GblVal.IsSelnonia)
                {
                    DeleteSubKeyTree(oKey, "Software", "IxdeRoSkalaFormat");
                }

                // This chain stops at the first match, unlike the last-match chains in
                // button1_Click and DoExport. For an input containing a single version, both
                // choose the same subkey. The versioned subkey is removed in HKEY_CURRENT_USER,
                // and the same parent and name are passed to DeleteSubKeyTreeUsers.
                if (GblVal.selectedVersion.Contains("2.18.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.18.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.01");
                }
                else if (GblVal.selectedVersion.Contains("2.18.02"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.18.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.02");
                }
                else if (GblVal.selectedVersion.Contains("2.18.03"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.18.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.03");
                }
                else if (GblVal.selectedVersion.Contains("2.18.05"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.18.05");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.05");
                }
                else if (GblVal.selectedVersion.Contains("2.19.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.19.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.01");
                }
                else if (GblVal.selectedVersion.Contains("2.19.02"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.19.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.02");
                }
                else if (GblVal.selectedVersion.Contains("2.19.03"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.19.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.03");
                }
                else if (GblVal.selectedVersion.Contains("2.20.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.20.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.01");
                }
                else if (GblVal.selectedVersion.Contains("2.20.02"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.20.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.02");
                }
                else if (GblVal.selectedVersion.Contains("2.20.03"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.20.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.03");
                }
                else if (GblVal.selectedVersion.Contains("2.21.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "2.21.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.21.01");
                }
                else if (GblVal.selectedVersion.Contains("3.21.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "3.21.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "3.21.01");
                }
                else if (GblVal.selectedVersion.Contains("3.22.01"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "3.22.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "3.22.01");
                }
                else if (GblVal.selectedVersion.Contains("4.23.02"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "4.23.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "4.23.02");
                }
                else if (GblVal.selectedVersion.Contains("4.24.02"))
                {
                    DeleteSubKeyTree(oKey, "Software\\" + GblVal.filename + "\\Settings", "4.24.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "4.24.02");
                }
                else
                {
                    // With no listed version, only the values directly under Settings are deleted;
                    // its subkeys stay. The value names are read from HKEY_CURRENT_USER alone, and
                    // those same names are deleted under every HKEY_USERS hive. A missing key
                    // gives an empty name list, so nothing is deleted.
                    RegistryKey oKeyUsg = Registry.CurrentUser;
                    RegistryKey regkeyUsg = oKeyUsg.OpenSubKey("Software\\" + GblVal.filename + "\\Settings");
                    string[] valnamesUsg = regkeyUsg != null ? regkeyUsg.GetValueNames() : new string[0];
                    if (regkeyUsg != null)
                        regkeyUsg.Close();
                    for (int i = 0; i < valnamesUsg.Length; i++)
                    {
                        string v = valnamesUsg[i];
                        RFunct.DeleteValue(Registry.CurrentUser, "Software\\" + GblVal.filename + "\\Settings", v);
                    }
                    RegistryKey oRegUsers = Registry.Users;
                    string[] subKeyNames = oRegUsers.GetSubKeyNames();
                    foreach (String level1Name in subKeyNames)
                    {
                        for (int j = 0; j < valnamesUsg.Length; j++)
                        {
                            string v = valnamesUsg[j];
                            RFunct.DeleteValue(Registry.Users, level1Name + "\\Software\\" + GblVal.filename + "\\Settings", v);
                        }
                    }
                }
                //Removes the uninstall key (aka its uncache from a computer)
                RegistryKey ohKey;
                ohKey = Registry.LocalMachine;
                // The entry removed is the one named by the GUID chosen above for filename, under
                // the 32-bit registry view path. An exception anywhere in this try skips the
                // remaining steps, including RemoveHKUserSoftware.
                DeleteSubKeyTree(ohKey, "Software\\wow6432node\\microsoft\\windows\\currentversion\\uninstall\\", GblVal.Guids[GblVal.filename].ToString());
                #region Users
                RemoveHKUserSoftware();
                #endregion
            }
            catch (Exception x)
            {
                appendlog("remove license details " + x.Message + " " + x.StackTrace);
            }

            try
            {
                // File removal runs only when button1_Click supplied a folder.
                if (ixderodir != null)
                {
                    string cadbridatName = string.Empty;
                    // The LT product names map to the base product's file name. For example,
                    // filename "IxdeRoVVSLT" gives <folder>\IxdeRoVVS.sys. Any other filename
                    // gives <folder>\<filename>.sys.
                    if (GblVal.filename.ToLower().Contains("ixderoellt"))
                    {
                        cadbridatName = ixderodir.FullName + "\\IxdeRoEL.sys";
                    }
                    else if (GblVal.filename.ToLower().Contains("ixderovvslt"))
                    {
                        cadbridatName = ixderodir.FullName + "\\IxdeRoVVS.sys";
                    }
                    else if (GblVal.filename.ToLower().Contains("ixderobrandlt"))
                    {
                        cadbridatName = ixderodir.FullName + "\\IxdeRoBRAND.sys";
                    }
                    else
                    {
                        cadbridatName = ixderodir.FullName + "\\" + GblVal.filename + ".sys";
                    }

                    if (File.Exists(cadbridatName))
                    {
                        File.Delete(cadbridatName);
                    }


                    // Removes every top-level file except telmelin.dll, obrero.exe and
                    // <vvsfilename>UI.dll, compared without regard to case.
                    FileInfo[] firatfiles = ixderodir.GetFiles("*.*");

                    for (int icount = 0; icount < firatfiles.Length; icount++)
                    {
                        if (firatfiles[icount].Name.ToLower() != "telmelin.dll" && firatfiles[icount].Name.ToLower() != "obrero.exe" && firatfiles[icount].Name.ToLower() != (Vars.vvsfilename + "UI.dll").ToLower())
                            firatfiles[icount].Delete();
                    }

                    // Files in the PDF writer folders are deleted first. The folders are then
                    // removed from the innermost outward, because DirectoryInfo.Delete() without
                    // arguments fails on a folder that is not empty.
                    DirectoryInfo pdfdir = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter");
                    if (pdfdir.Exists)
                    {
                        firatfiles = pdfdir.GetFiles("*.*");
                        for (int icount = 0; icount < firatfiles.Length; icount++)
                        {
                            firatfiles[icount].Delete();
                        }
                    }
                    DirectoryInfo pdfdirx86 = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter\\Driver");
                    if (pdfdirx86.Exists)
                    {
                        firatfiles = pdfdirx86.GetFiles("*.*");
                        for (int icount = 0; icount < firatfiles.Length; icount++)
                        {
                            firatfiles[icount].Delete();
                        }
                    }
                    DirectoryInfo pdfdirx64 = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter\\Driver\\X64");
                    if (pdfdirx64.Exists)
                    {
                        firatfiles = pdfdirx64.GetFiles("*.*");
                        for (int icount = 0; icount < firatfiles.Length; icount++)
                        {
                            firatfiles[icount].Delete();
                        }
                        pdfdirx64.Delete();
                    }
                    if (pdfdirx86.Exists)
                        pdfdirx86.Delete();
                    if (pdfdir.Exists)
                        pdfdir.Delete();
                    
                    // Removes what remains below the folder. An exception from a locked file ends
                    // this whole stage and is logged.
                    RecursiveDelete(ixderodir);
                }
            }
            catch (Exception x) { appendlog("Ln 592 " + x.Message + " " + x.StackTrace); }

            // Removes the HKLM Uninstall subkey whose name is the full selectedVersion string, so
            // this only finds an entry when the input equals that key name.
            string subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            try
            {
                RFunct.DeleteSubKeyTree(Registry.LocalMachine, subkey, GblVal.selectedVersion);
            }
            catch (Exception x) { appendlog("remove from control panel " + x.Message + " " + x.StackTrace); }

            //Remove Registry key
            try
            {
                // GblVal.RegistryKey is appended to keylist on each run. For each non-null profile
                // path, the product's registry value is deleted from FixedProfile\General in
                // HKEY_CURRENT_USER. A missing key or value throws, and that exception is caught
                // for that entry alone.
                string registryname = GblVal.Registryvariable[GblVal.filename].ToString();
                keylist.Add(GblVal.RegistryKey);
                #region Registry Name
                foreach (string reg in keylist)
                {
                    if (reg != null)
                    {
                        RegistryKey removereg = Registry.CurrentUser.OpenSubKey(reg + "\\FixedProfile\\General", true);
                        try
                        {
                            removereg.DeleteValue(registryname);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                #endregion
            }
            catch (Exception x) { appendlog("Ln 659 " + x.Message + " " + x.StackTrace); }

            #region RemoveShortcuts
            try
            {
                // Shortcut removal failures are logged and do not stop the CAD steps below.
                RemoveShortcuts();
            }
            catch (Exception x) { appendlog("remove shortcuts " + x.Message + " " + x.StackTrace); }
            #endregion

            Regfun registryobj = new Regfun();
            #region Unload AutoCAD Applications
            try
            {

                // The Regfun calls need both a profile path and a folder, so they are skipped when
                // the install folder was not found.
                foreach (string reg in keylist)
                {
                    if (reg != null && ixderodir != null)
                    {
                        registryobj.doAutoCAD(reg);
                        registryobj.doUnInstall(ixderodir.FullName, reg);
                    }

                    // Menus and toolbars are only removed when that option is among selecteditems
                    // and the profile path contains the product name tested below, in lower case.
                    if (selecteditems.Contains("Unload Menus from CAD application [Path must be selected]"))
                    {
                        if (reg != null && reg.ToLower().Contains("progecad"))
                        {
                            string value1 = reg + "\\Profiles\\Default\\Menu";
                            using (RegistryKey removereg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(value1, true))
                            {
                                if (removereg != null)
                                {
                                    foreach (var removesubkey in removereg.GetSubKeyNames())
                                    {
                                        // Listed versions use the second-generation menu group
                                        // names; any other version uses the plain names. For
                                        // example, "2.20.01" gives "ELD2" for IxdeRoEL, and an
                                        // unlisted version gives "ELD".
                                        if (GblVal.selectedVersion.Contains("2.18.01") || GblVal.selectedVersion.Contains("2.18.02") || GblVal.selectedVersion.Contains("2.18.03") || GblVal.selectedVersion.Contains("2.18.05") || GblVal.selectedVersion.Contains("2.19.01"
                                            ) || GblVal.selectedVersion.Contains("2.19.02") || GblVal.selectedVersion.Contains("2.19.03") || GblVal.selectedVersion.Contains("2.20.01") || GblVal.selectedVersion.Contains("2.20.02") || GblVal.selectedVersion.Contains("2.20.03") ||
                                            GblVal.selectedVersion.Contains("2.21.01") || GblVal.selectedVersion.Contains("3.21.01") || GblVal.selectedVersion.Contains("3.22.01") || GblVal.selectedVersion.Contains("4.22.01") || GblVal.selectedVersion.Contains("4.23.01") || GblVal.selectedVersion.Contains("4.23.02") || GblVal.selectedVersion.Contains("4.24.02"))
                                        {
                                            GblVal.Menugroupname["IxdeRoBRANDLT"] = "BRANDLT2";
                                            GblVal.Menugroupname["IxdeRoEL"] = "ELD2";
                                        }
                                        else
                                        {
                                            GblVal.Menugroupname["IxdeRoBRANDLT"] = "BRANDLT";
                                            GblVal.Menugroupname["IxdeRoEL"] = "ELD";
                                        }

                                        object menuFileName;
                                        // GetSubKeyNames returned a copy of the names, so deleting
                                        // a menu subkey inside this loop does not disturb the
                                        // loop. A menu is removed only when its FileName equals
                                        // the chosen group name, ignoring case.
                                        using (RegistryKey menuKey = removereg.OpenSubKey(removesubkey))
                                        {
                                            menuFileName = menuKey.GetValue("FileName");
                                        }
                                        if (menuFileName != null && menuFileName.ToString().ToLower() == GblVal.Menugroupname[GblVal.filename].ToString().ToLower())
                                        {
                                            removereg.DeleteSubKeyTree(removesubkey);
                                        }
                                    }
                                }
                            }
                            value1 = reg + "\\Profiles\\Default\\ToolBars";
                            using (RegistryKey removereg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(value1, true))
                            {
                                if (removereg != null)
                                {
                                    foreach (var removesubkey in removereg.GetSubKeyNames())
                                    {
                                        object toolbarFileName;
                                        using (RegistryKey toolbarKey = removereg.OpenSubKey(removesubkey))
                                        {
                                            toolbarFileName = toolbarKey.GetValue("FileName");
                                        }
                                        // Toolbars match more loosely than menus: FileName only
                                        // has to contain the product caption, ignoring case.
                                        if (toolbarFileName != null && toolbarFileName.ToString().ToLower().Contains(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                                        {
                                            removereg.DeleteSubKeyTree(removesubkey);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            { }
            #endregion Unload AutoCAD Applications

            try
            {
                // Only the two product names below have extra files to remove from the CAD product
                // path. Other names skip this step.
                switch (GblVal.filename.ToLower())
                {
                    case "ixderovvs":
                        RemoveFilesFromCADproductPath_VVS();
                        break;
                    case "ixderotele":
                        RemoveFilesFromCADproductPath_TELE();
                        break;
                }
            }
            catch (Exception x) { appendlog("removed files from CAD app " + x.Message + " " + x.StackTrace); }
            
            // This two-second pause blocks the calling thread before DoWork returns.
            Thread.Sleep(2000);

            #endregion HKEY
        }
        /// <summary>
        /// Walks the tree depth-first, so each subfolder is handled before its parent. A folder
        /// that no longer exists is ignored.
        /// </summary>
        public static void RecursiveDelete(DirectoryInfo baseDir)
        {
            if (!baseDir.Exists)
                return;

            foreach (var dir in baseDir.GetDirectories())
            {
                RecursiveDelete(dir);
            }
            // A folder named "ixdero vvs" or "ixdero vvs ver2", in any case, is not deleted
            // itself, but its contents are still removed by the recursion. Delete(true) removes a
            // whole subtree, so a kept name only survives when no folder above it in this walk is
            // deleted. When the base folder has one of these names, it stays and ends up empty.
            if (baseDir.Name.ToLower() != "ixdero vvs ver2" && baseDir.Name.ToLower() != "ixdero vvs")
            {
                baseDir.Delete(true);
            }
        }
    }
}
