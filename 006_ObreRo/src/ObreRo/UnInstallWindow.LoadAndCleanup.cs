/*
 * Decides, when the uninstall window loads, whether uninstall can go ahead, and sets up the
 * licence display. It looks up the install log path under the machine's Uninstall registry keys,
 * first for the current product name and then for earlier ones, and takes the install folder from
 * that path. It then checks that required files exist there, reads the version and compile date
 * from the UI DLL's config, and shows or hides the registration and licence controls from settings
 * values under the current user. Any missing piece or unhandled error goes to EnvironmentExit.
 * EnvironmentExit checks that the CAD process and install files are free, shows CleanupWPF, and
 * then exits or relaunches elevated. CleanUp runs asynchronously through InvokeCleanup, hands its
 * result to callbackCleanup, and passes shared state through the static Vars fields.
 */
using TelmeLin;
using Microsoft.Win32;
using SecureApp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using VVSDirectUI;
using VVSdirektUI;
using Application=System.Windows.Forms.Application;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UnInstallWindow.xaml
    /// </summary>
    public partial class UnInstallWindow : Window
    {

        /// <summary>
        /// Order matters here: the log path must be resolved first because every later file check
        /// builds on its directory. mpsluninstFinfo is assigned before the existence check so that
        /// EnvironmentExit's CheckFilesIsInOpen can still scan that folder when the file is
        /// missing.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextLog.Document.Blocks.Clear();
            OpenIxdeRoELLT.Content = "Starta IxdeRo VVS";
            // These start as the values built into this program and are replaced at the config
            // read below only when the UI DLL's .dll.config exists.
            string presentCompileDate = Vars.ConfigCompileDate;
            FileInfo asmUIDllFinfo = null;
            bool isnewerverion = false;
            string presentVersion = Vars.SetupVersion;
            try
            {
                Topmost = true;
                string subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                // A null result means no UnstLogPath value was found for the current product name,
                // which triggers the fallback search below.
                string psluninstlog = RFunct.ReadValue(Registry.LocalMachine, subkey + "\\" + VVSDirectUI.GblVal.productname, "UnstLogPath");
                if (psluninstlog==null)
                {
                    // Earlier product names are tried in array order and the first non-null path
                    // wins. An exception on one entry shows a message box, and the loop goes on to
                    // the next name.
                    for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                    {
                        try
                        {
                            psluninstlog = RFunct.ReadValue(Registry.LocalMachine, subkey + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");
                            if (psluninstlog != null) break;
                        }
                        catch (Exception ex)
                        {
                             System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace);
                        }
                    }
                }
                // Both a missing registry value and a missing log file, checked below, end in the
                // same message. The return stops the rest of the method if EnvironmentExit comes
                // back.
                if (psluninstlog == null)
                {
                    EnvironmentExit("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support.");
                    return;
                }
                FileInfo psluninstFinfo = new FileInfo(psluninstlog);
                mpsluninstFinfo = psluninstFinfo;
                if (!psluninstFinfo.Exists)
                {
                    EnvironmentExit("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support.");
                    return;
                }
                // The UI DLL path is taken from the folder that holds the log file, so all later
                // config and marker lookups are relative to the install folder.
                asmUIDllFinfo = new FileInfo(psluninstFinfo.Directory.FullName + "\\" + VVSDirectUI.GblVal.vvsfilename + "UI.dll");
                FileInfo asmEXEFinfo=new FileInfo(Assembly.GetExecutingAssembly().Location);
                // The folders are compared case-insensitively. When this executable runs from
                // somewhere other than the install folder, the UI DLL is written there from an
                // embedded resource of this assembly.
                if(asmEXEFinfo.Directory.FullName.ToLower()!=psluninstFinfo.Directory.FullName.ToLower())
                {
                    Copyfile cpFile = new Copyfile();
                    cpFile.readResDest(Vars.vvsfilename + "UI.dll", psluninstFinfo.Directory.FullName + "\\" + Vars.vvsfilename + "UI.dll",
                        Assembly.GetExecutingAssembly());
                }
                try
                {
                    // A default cutoff is set before the config read so it still has a value when
                    // the config file is absent. The config value at the read below replaces it.
                    VVSDirectUI.GblVal.SlowSpeedCutOff = "60000";
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + "  " + ex.StackTrace);
                }
                // OpenExeConfiguration is given the DLL path and opens that path plus ".config",
                // which matches this existence check. A missing CompileDate, Version or
                // SlowSpeedCutOff key makes .Value throw, and the outer catch turns that into the
                // generic error exit.
                if (File.Exists(asmUIDllFinfo.FullName.Replace(".dll",".dll.config")))
                {
                     Configuration cfg = ConfigurationManager.OpenExeConfiguration(asmUIDllFinfo.FullName);
                    presentCompileDate = cfg.AppSettings.Settings["CompileDate"].Value;
                    presentVersion = cfg.AppSettings.Settings["Version"].Value;
                    VVSDirectUI.GblVal.SlowSpeedCutOff = cfg.AppSettings.Settings["SlowSpeedCutOff"].Value;
                    // Both dates are parsed with the current culture. When this build's compile
                    // date is later than the installed one, isnewerverion is set, and the transfer
                    // flow at the end of the method runs.
                    if (DateTime.Parse(Vars.ConfigCompileDate) > DateTime.Parse(presentCompileDate))
                    {
                        isnewerverion = true;
                    }
                }

                lblcompiledate.Content = presentCompileDate;
                lblVersion.Content = presentVersion;
                // Index 0 is the executable, so a length of 2 means exactly one user argument. The
                // value 1 starts the transfer flow at once. A non-numeric argument makes
                // Convert.ToInt32 throw, which the outer catch handles.
                string[] args = Environment.GetCommandLineArgs();
                if (args.Length==2)
                {
                    if(Convert.ToInt32(args[1])==1)
                    {
                        btn_transfer_Click(null,null);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
                lblStatus.Content = "{0} to version {1} from {2}";

                // isMPolder stays true unless the setup executable exists and its FileDescription,
                // once the product name without a version is removed, starts with "1." or "2.".
                // For example, a description of the product name followed by " 2.4" leaves " 2.4",
                // which trims to "2.4" and gives false. A true value copies the settings into the
                // current user's hive.
                bool isMPolder = true;
                if (File.Exists(psluninstFinfo.Directory.FullName + "\\" + Vars.setupname + ".exe"))
                {
                    FileVersionInfo rVInfo = FileVersionInfo.GetVersionInfo(psluninstFinfo.Directory.FullName + "\\" + Vars.setupname + ".exe");
                    string rver = rVInfo.FileDescription.ToLower().Replace(Vars.vvsdirektWithoutVersion.ToLower(), String.Empty);
                    if (rver.Trim().StartsWith("1."))
                    {
                        isMPolder = false;
                    }
                   else   if (rver.Trim().StartsWith("2."))
                    {
                        isMPolder = false;
                    }
                }
                if (isMPolder) CopyRegFromHKUser(psluninstFinfo);

                // Both flags are read before the registration decision because each one drives a
                // different branch below.
                string Expired = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Expired");
                string Exported = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Exported");
                // Registration is reported as "false" only when Exported is "true" in the current
                // user's key and both exported checks also pass. Otherwise the Registered value
                // decides.
                if (Exported!=null && Exported.ToLower()=="true" && IsExportedInStandardUser() && IsExportedInAllUser())
                {
                    Vars.AlreadyRegistered = "false";
                }
                else
                {
                    Vars.AlreadyRegistered = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
                    // A missing Registered value is normalised to "false", so the later ToLower
                    // calls on it cannot hit null.
                    if(Vars.AlreadyRegistered==null)   Vars.AlreadyRegistered ="false";
                    if (Vars.AlreadyRegistered.ToLower()=="true")
                    {
                        // Once a registered state is confirmed, the Exported marker is removed.
                        // DeleteKey already returns false on failure, and any other exception is
                        // ignored here.
                        try { DeleteKey("Exported"); }  catch(Exception ex){ }
                    }
                }
                // For a registered install, the uninstall button is rewired to the transfer
                // handler. Removing a handler that is not attached does nothing, so each branch
                // ends with exactly one of the two handlers attached.
                if (Vars.AlreadyRegistered != null && Vars.AlreadyRegistered.ToLower() == "true")
                {
                    btn_registered.Visibility = System.Windows.Visibility.Visible;
                    lbl_registered.Visibility = System.Windows.Visibility.Visible;
                    lbl_registered_.Visibility = System.Windows.Visibility.Visible;
                    lbl_registered_serialno.Visibility = System.Windows.Visibility.Visible;
                    btn_registered.IsEnabled = false;
                    btn_register.Visibility = System.Windows.Visibility.Hidden;
                    lblregisterColumn.Width=new GridLength(425);
                    lbl_register.Visibility = System.Windows.Visibility.Hidden;
                    gridExtendLic1.Visibility = System.Windows.Visibility.Visible;
                    btn_uninstall.Click-=btn_uninstall_Click;
                    btn_uninstall.Click += btn_Uninstall_transfer_Click;
                }
                else
                {
                    btn_register.Visibility = System.Windows.Visibility.Visible;
                    lbl_register.Visibility = System.Windows.Visibility.Visible;
                    lblregisterColumn.Width = new GridLength(500);

                    btn_registered.Visibility = System.Windows.Visibility.Hidden;
                    lbl_registered.Visibility = System.Windows.Visibility.Hidden;
                    lbl_registered_.Visibility = System.Windows.Visibility.Hidden;
                    lbl_registered_serialno.Visibility = System.Windows.Visibility.Hidden;
                    btn_registered.IsEnabled = false;
                    // For an unregistered install, the licence-extension grid appears only when
                    // Expired is "true" here and both expired checks agree.
                    if (Expired!=null && Expired.ToLower()=="true" && IsExpiredInStandardUser() && IsExpiredInAllUser())
                    {
                        gridExtendLic1.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        gridExtendLic1.Visibility = System.Windows.Visibility.Hidden;
                    }
                    btn_uninstall.Click -= btn_Uninstall_transfer_Click;
                    btn_uninstall.Click += btn_uninstall_Click;
                }
                // The .in marker file must sit beside the UI DLL. Without it the program exits
                // through EnvironmentExit.
                FileInfo psluninstFinfoIn = new FileInfo(asmUIDllFinfo.Directory.FullName + "\\" + Vars.vvsfilename + ".in");
                if (!psluninstFinfoIn.Exists)
                {
                    EnvironmentExit("Error: Systemfiler har blivit modifierade eller raderade. Applikationen kommer inte att starta. Kontakta IxdeRo.");
                    return;
                }
                UpdateUninstallLabel();
                lbl_register.Content = "Registrera IxdeRo VVS. Installed för " + Vars.InstalledProductName;
                lbl_registered.Content = "IxdeRo VVS är registrerad för " + Vars.InstalledProductName;
                // Either check can end the process with Environment.Exit(0) after a message box if
                // the CAD program is running or an install file is locked.
                CheckCADIsInOpen();
                CheckFilesIsInOpen();
                // Two config files are required: the UI DLL's own .dll.config and a second config
                // named after vvsfilename in the same folder.
                if (!File.Exists(asmUIDllFinfo.FullName.Replace(".dll", ".dll.config")))
                {
                    EnvironmentExit("Error: Saknar installations config fil. Avisntallation misslyckades.");
                    return;
                }
                if (!File.Exists(asmUIDllFinfo.Directory.FullName + "\\" + Vars.vvsfilename + ".config"))
                {
                    EnvironmentExit("Error: Saknar installations config fil. Avisntallation misslyckades.");
                    return;
                }
                try
                {
                    RegistryKey globalKey = Registry.CurrentUser;
                    // CreateSubKey opens the settings key or creates it if missing, so the key
                    // also exists for the later reads.
                    globalKey = globalKey.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
                    // DaysLeft holds the value read before the sync. It changes only when the step
                    // below assigns a newly computed day difference.
                    string DaysLeft = (string)globalKey.GetValue("DaysLeft");
                    try
                    {
                        // The sync date is written in yyyy-MM-dd format before the sync is
                        // attempted, so it is stored even if SyncWithDatabase throws. It is shown
                        // later in the serial-number label.
                        globalKey.SetValue("LastDatesyncwithDatabase", DateTime.Now.ToString("yyyy-MM-dd"));
                        SyncWithDatabase(Vars.HKEY_CURRENT_USER_SETTINGS, Vars.AlreadyRegistered.ToLower(), asmUIDllFinfo);
                        if (Vars.AlreadyRegistered.ToLower() == "true")
                        {
                            VVSDirectUI.Secure sc = new VVSDirectUI.Secure();
                            sc.globalPath = Vars.HKEY_CURRENT_USER_SETTINGS;
                            // The result is either the text "error", the text "expired" or a day
                            // count. The count is stored only when DaysLeft already held a
                            // non-empty value.
                            string dayDif = sc.dayDifPutPresent_3year();
                            if (dayDif.ToLower() != "error")
                            {
                                if (dayDif.ToLower() != "expired")
                                {
                                    if (DaysLeft != null && DaysLeft != string.Empty && Vars.AlreadyRegistered.ToLower() == "true")
                                    {
                                        DaysLeft = dayDif;
                                        globalKey.SetValue("DaysLeft", dayDif);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    if(DaysLeft!=null && !string.IsNullOrEmpty(DaysLeft))
                    {
                        // A day count of zero or less disables the repair and update-check
                        // buttons. A non-numeric DaysLeft makes Convert.ToInt32 throw, the catch
                        // below swallows it, and the remaining labels are left unset.
                        if (Convert.ToInt32(DaysLeft) <= 0)
                        {
                            btn_repair.IsEnabled = false;
                            btn_check_updates.IsEnabled = false;
                        }
                    }
                    if (Vars.AlreadyRegistered.ToLower()=="true")
                    {
                        lbl_registered_serialno.Visibility = System.Windows.Visibility.Visible;
                        string lastSyncDate = (string)globalKey.GetValue("LastDatesyncwithDatabase");
                        if(lastSyncDate!=null)
                        {
                            // The serial key and sync date are read from the same settings key
                            // that was just written.
                            lbl_registered_serialno.Text = "Licens nummer : " + (string)globalKey.GetValue("SerialKey") + ", Sync. Datum : " + lastSyncDate; 
                        }
                        else
                        {
                            lbl_registered_serialno.Text = "Licens nummer : " + (string)globalKey.GetValue("SerialKey"); 
                            
                        }
                        
                    }
                    else
                    {
                        lbl_registered_serialno.Visibility = System.Windows.Visibility.Hidden;
                    }

                    if (DaysLeft != null && !string.IsNullOrEmpty(DaysLeft))
                    {
                        // Counts of 30 or more are split into base days plus 30 extension days, so
                        // 45 shows "15 + 30". Counts from 0 to 29 are shown as extension days
                        // only, so 12 shows 12. Negative, null or empty values show the ended
                        // message.
                        if (Convert.ToInt32(DaysLeft) >= 30)
                        {
                            lbl_registered_.Content = "Dagar kvar: " + (Convert.ToInt32(DaysLeft) - 30).ToString() + " + 30 dagar för licensförlängning";
                        }
                        else if (Convert.ToInt32(DaysLeft) < 0)
                        {
                            lbl_registered_.Content = "Licensperioden och förlängningsläget är nu slut";
                        }
                        else
                        {
                            lbl_registered_.Content = "Dagar kvar: " + Convert.ToInt32(DaysLeft).ToString() + " dagar för licensförlängning";
                        }
                    }
                    else
                    {
                        lbl_registered_.Content = "Licensperioden och förlängningsläget är nu slut";
                    }

                }
                catch(Exception ex)
                {

                }
                // When this build is newer than the installed one, the transfer flow runs and the
                // this-computer option is selected.
                if (isnewerverion)
                {
                    btn_transfer_Click(null, null);
                    radiothisComputer_Checked(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught by an inner block ends in a generic error message
                // through EnvironmentExit.
                EnvironmentExit(string.Format("Error: En okontrollerad händelse har uppstått i {0}", Vars.vvscaption));
                return;
            }
        }
        /// <summary>
        /// Stops the whole process at the first locked file in the install folder. When
        /// mpsluninstFinfo is unset or its folder is gone, nothing is checked.
        /// </summary>
        void CheckFilesIsInOpen()
        {
            if (mpsluninstFinfo == null) return;
            if (!mpsluninstFinfo.Directory.Exists) return;
            List<FileInfo> files2check = new List<FileInfo>();
            // The pattern matches and the full listing below overlap. A file such as one ending in
            // 64.dll can be checked twice, which makes no difference because the first locked hit
            // exits.
            files2check.AddRange(mpsluninstFinfo.Directory.GetFiles("*.arx"));
            files2check.AddRange(mpsluninstFinfo.Directory.GetFiles("*.zrx"));
            files2check.AddRange(mpsluninstFinfo.Directory.GetFiles("*32.dll"));
            files2check.AddRange(mpsluninstFinfo.Directory.GetFiles("*64.dll"));
            FileInfo[] filesnot2check=mpsluninstFinfo.Directory.GetFiles();
            // Only the general listing excludes ObreRo.exe, telmelin.dll and the UI DLL, compared
            // case-insensitively. A pattern match above still adds them.
            files2check.AddRange(filesnot2check.Where(f => f.Name.ToLower() != "obrero.exe" && f.Name.ToLower()!="telmelin.dll" && f.Name.ToLower() != (Vars.vvsfilename + "UI.dll").ToLower()).ToArray());
            foreach(FileInfo f in files2check)
            {
                // On the first locked file, a message names it and Environment.Exit(0) ends the
                // process, so no later files are checked.
                if (IsFileLocked(f))
                {
                    System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + f.FullName);
                    Environment.Exit(0);
                }
            }


        }
        /// <summary>
        /// Works out which CAD program is configured and exits the process if a matching process is
        /// running. The name is looked up in three places in turn: the current settings key, then a
        /// settings subkey named after the last word of the product name, then the plain settings
        /// key. If none gives a name, a generic label is used.
        /// </summary>
        void CheckCADIsInOpen()
        {
            string prgname = string.Empty;
            try
            {
                RegistryKey localKey = Registry.CurrentUser;
                RegistryKey regKeySettings = null;
                prgname = null;
                try
                {
                    regKeySettings = localKey.OpenSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
                }
                catch(Exception ex)
                {

                }
                if (regKeySettings != null) prgname = (string)regKeySettings.GetValue("CADProgram");
                if (prgname == null)
                {
                    string subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    string psluninstlog = RFunct.ReadValue(Registry.LocalMachine, subkey + "\\" + Vars.vvsdirektVersion, "UnstLogPath");
                    // productname starts as the current version name. Inside the loop it is
                    // reassigned before the null test, so if no earlier entry has a path it ends
                    // as the last array entry. If the array is empty, it stays the current name.
                    string productname = Vars.vvsdirektVersion;
                    if (psluninstlog == null)
                    {
                        for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                        {
                            try
                            {
                                psluninstlog = RFunct.ReadValue(Registry.LocalMachine, subkey + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");
                                productname = Vars.vvsdirektVersionPrevious[i];
                                if (psluninstlog != null) break;
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace);
                            }
                        }
                        
                    }
                    if(!String.IsNullOrEmpty(productname))
                    {
                        prgname = null;
                        localKey = Registry.CurrentUser;
                        try
                        {
                            // Split(' ').Last() takes the last space-separated word. For a product
                            // name whose final word is "5", the subkey ends in Settings\5.
                            regKeySettings = localKey.OpenSubKey(@"Software\"+ Vars.vvsfilename + @"\Settings\" + productname.Split(' ').Last());
                        }
                        catch(Exception ex)
                        {
                            
                        }
                        if (regKeySettings != null) prgname = (string)regKeySettings.GetValue("CADProgram");
                    }
                    if(prgname == null)
                    {
                        localKey = Registry.CurrentUser;
                        try
                        {
                            regKeySettings = localKey.OpenSubKey(@"Software\" + Vars.vvsfilename + @"\Settings");
                        }
                        catch(Exception ex)
                        {
                            
                        }
                        if (regKeySettings != null) prgname = (string)regKeySettings.GetValue("CADProgram");
                    }
                }
            }
            catch (Exception ex)
            {
                prgname = "CAD Program";
            }
            // The default label contains none of the tested substrings, so it falls through to the
            // last branch and its process name.
            if (prgname == null) prgname = "CAD Program";

            string valprocename = string.Empty;
            // Every comparison lowercases the name first. A name containing one of the listed year
            // strings maps to the "pcad" process, and any other name in this branch maps to
            // "icad".
            if (prgname.ToLower().Contains("progecad"))
            {
                if (prgname.ToLower().Contains("2017") ||
                   prgname.ToLower().Contains("2018") ||
                   prgname.ToLower().Contains("2019") ||
                    prgname.ToLower().Contains("2020") ||
                   prgname.ToLower().Contains("2021") ||
                    prgname.ToLower().Contains("2022") ||
                    prgname.ToLower().Contains("2024")
                   )
                    valprocename = "pcad";
                else
                    valprocename = "icad";
                // These names are added to the files2check member, not to the local list of the
                // same name in CheckFilesIsInOpen. This method does not read them back.
                files2check.Add("VManagedWrapper.dll");
                // The 64-bit or 32-bit file name is chosen from Vars.Is64BitOperatingSystem.
                if (Vars.Is64BitOperatingSystem)
                {
                    files2check.Add(Vars.vvsfilename + "64.dll");
                }
                else
                {
                    files2check.Add(Vars.vvsfilename + "32.dll");
                }
            }
            else if (prgname.ToLower().Contains("zwcad"))
            {
                valprocename = "zwcad";
            }
            else if (prgname.ToLower().Contains("seltevel"))
            {
                valprocename = "seltevel";
                files2check.Add("BVManagedWrapper.dll");
                if (Vars.Is64BitOperatingSystem)
                {
                    files2check.Add(Vars.vvsfilename + "64.brx");
                }
                else
                {
                    files2check.Add(Vars.vvsfilename + "32.brx");
                }

            }
            else
            {
                valprocename = "acad";
                if (Vars.Is64BitOperatingSystem)
                {
                    files2check.Add(Vars.vvsfilename + "64.arx");
                }
                else
                {
                    files2check.Add(Vars.vvsfilename + "32.arx");
                }
            }

            // Process.ProcessName has no .exe extension, so the plain process name is compared
            // case-insensitively. Any match shows a message and exits with code 0.
            Process[] procs = Process.GetProcesses().Where(p => p.ProcessName.ToLower() == valprocename.ToLower()).ToArray();
            if (procs.Length != 0)
            {
                System.Windows.Forms.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + prgname + " stängas.");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Exits the current process once Elevate returns, whether or not the elevated copy
        /// started.
        /// </summary>
        void ElevateandExit()
        {
            Elevate();
            Environment.Exit(0);
        }
        /// <summary>
        /// Runs when the asynchronous CleanUp call finishes. EndInvoke returns the path CleanUp
        /// produced and rethrows any exception CleanUp raised. A new thread then stores the path in
        /// Vars.IxdeRopath and calls showFinish on the shared cleanup window.
        /// </summary>
        void callbackCleanup(IAsyncResult ar)
        {
            AsyncResult ares = (AsyncResult)ar;
            AsyncCleanup del = (AsyncCleanup)ares.AsyncDelegate;
            string path = del.EndInvoke(ar);
            Thread thr = new Thread(new System.Threading.ThreadStart(() =>
            {
                Vars.IxdeRopath = path;
                Vars.cleanupwpf.showFinish();
            }));
           
         
            thr.Start();
        }
        /// <summary>
        /// Starts CleanUp asynchronously through delegate BeginInvoke. It uses the progress bar
        /// stored in Vars.progressbar and this window's Dispatcher, so EnvironmentExit must have
        /// assigned Vars.progressbar before this is called.
        /// </summary>
        public  void InvokeCleanup()
        {
            AsyncCleanup caller = new AsyncCleanup(CleanUp);
            caller.BeginInvoke(Vars.progressbar,this.Dispatcher, new AsyncCallback(callbackCleanup), null);
        }
        /// <summary>
        /// Shows the cleanup dialog with msg followed by support text, picked by whether the
        /// install is registered. Every branch ends with Environment.Exit, either directly or
        /// through ElevateandExit, when the dialog is declined, when the closed flags are not both
        /// set, or after the elevated relaunch.
        /// </summary>
        public void EnvironmentExit(string msg)
        {
            // Each check has its own try block, so an exception in one does not skip the other or
            // the dialog. Either check can still end the process if it finds a running CAD program
            // or a locked file.
            try
            {
                CheckCADIsInOpen();
            }
            catch (Exception ex)
            {
            }
            try
            {
                CheckFilesIsInOpen();
            }
            catch (Exception ex)
            {
            }

            RegistryKey globalKey = Registry.CurrentUser;
            globalKey = globalKey.CreateSubKey(regPath);
            string Registered = (string)globalKey.GetValue("Registered");
            string Exported = (string)globalKey.GetValue("Exported");
            // A missing Registered value becomes an empty string, which sends control to the
            // unregistered branch.
            if (globalKey.GetValue("Registered") == null)
            {
                Registered = String.Empty;
            }
            // The two branches differ only in their message text and in the unregistered branch
            // hiding the dialog's buttons through hideButtons.
            if (Convert.ToString(Registered).ToLower() != "true" )
            {
                // The elevate-and-exit delegate is stored globally before the dialog opens, so it
                // is already set when it is invoked after a Yes result.
                VVSDirectUI.GblVal.deleElevateandExit = new VVSDirectUI.ElevateandExit(ElevateandExit);
                Hide();
                CleanupWPF cleanfrm = new CleanupWPF();
                cleanfrm.callcleanup = new CleanupWPF.delCleanup(InvokeCleanup);
                // The progress bar and the dialog are kept in shared static fields, which
                // InvokeCleanup and callbackCleanup read later.
                Vars.progressbar = cleanfrm.progressBar1;
                Vars.cleanupwpf = cleanfrm;
                cleanfrm.hideButtons();
                StringBuilder strbld = new StringBuilder();

                strbld.AppendLine(msg);
                strbld.AppendLine(String.Format("Detta är en oregistrerad {0}. Endast {1} Support kan avhjälpa felet med programmet.",Vars.vvsdirektWithoutVersion,Vars.CompanyName));
                strbld.AppendLine("");
                strbld.AppendLine(String.Format("{0} Support använder Teamview för att dessa ärenden.",Vars.CompanyName));
                strbld.AppendLine(String.Format("Länk för nedladdning samt installation av teamviwer finns på {0}/support eller",Vars.TeamViewerLink));
                strbld.AppendLine("www.teamviewer.com");
                strbld.AppendLine("");
                strbld.AppendLine(String.Format("Kontakta supporten på {0}",Vars.supportEmail));
                
                cleanfrm.Cleanup(strbld.ToString());
                cleanfrm.ShowDialog();
                if(cleanfrm.Result==BDialogResult.Yes)
                {
                    // The elevated relaunch happens only when both TelmeNix closed flags are true.
                    // Otherwise, and on any answer other than Yes, the process exits with code 0.
                    if (TelmeNix.GblVal.IsCADClosed && TelmeNix.GblVal.IsFilesClosed)
                    {
                        VVSDirectUI.GblVal.deleElevateandExit();
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                } 
                else
                {
                    Environment.Exit(0);
                }
            }
            else
            {
                VVSDirectUI.GblVal.deleElevateandExit = new VVSDirectUI.ElevateandExit(ElevateandExit);
                
                Hide();
                CleanupWPF cleanfrm = new CleanupWPF();
                cleanfrm.callcleanup = new CleanupWPF.delCleanup(InvokeCleanup);
                Vars.progressbar = cleanfrm.progressBar1;
                Vars.cleanupwpf = cleanfrm;
                StringBuilder strbld = new StringBuilder();
                strbld.AppendLine(msg);
                strbld.AppendLine("");
                strbld.AppendLine(String.Format("Detta är en registrerad {0}. För att avhjälpa felet måste programmet avinstalleras i sin helehet och licens återsändas till licensdatabasen. En ny installation kommer att startas direkt i processen. Programmet måste även åter registreras efter installation.",Vars.vvsdirektWithoutVersion));
                strbld.AppendLine("");
                strbld.AppendLine(String.Format("Önskas hjälp? Kontaktat {0} support . Vi", Vars.CompanyName));
                strbld.AppendLine(String.Format("använder Teamview för att dessa ärenden.", Vars.CompanyName));
                strbld.AppendLine(String.Format("Länk för nedladdning samt installation av teamviwer finns på {0}/support eller", Vars.TeamViewerLink));
                strbld.AppendLine("www.teamviewer.com");
                strbld.AppendLine("");
                strbld.AppendLine(String.Format("Kontakta supporten på {0}", Vars.supportEmail));
                cleanfrm.Cleanup(strbld.ToString());

                cleanfrm.ShowDialog();
                if (cleanfrm.Result == BDialogResult.Yes)
                {
                    if (TelmeNix.GblVal.IsCADClosed && TelmeNix.GblVal.IsFilesClosed)
                    {
                        VVSDirectUI.GblVal.deleElevateandExit();
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }
                else
                {
                    Environment.Exit(0);
                }
            }
        }
        /// <summary>
        /// Runs on the asynchronous delegate's thread. It creates a TelmeNix.frmMain, gives it the
        /// UI dispatcher, and runs its load and product-list fill. It then passes the
        /// alphabetically first checked program and the progress bar to button1_Click and returns
        /// the path that call produces.
        /// </summary>
        string CleanUp(ProgressBar uiprogress, System.Windows.Threading.Dispatcher _dispatcher)
        {
            TelmeNix.frmMain fm = new TelmeNix.frmMain();
            fm.dispatcher = _dispatcher;
            fm.Form1_Load(null, null);
            fm.FillProductList();
            List<string> programs2uninstall = fm.uninstallprograms.CheckedItems.Cast<string>().ToList();
            string IxdeRopath = null;
            // OrderBy uses the default string comparer. FirstOrDefault gives null when nothing is
            // checked, and that null is passed on unchanged.
            string program2uninstall = programs2uninstall.OrderBy(a => a).ToArray().FirstOrDefault();
            IxdeRopath=fm.button1_Click(uiprogress, program2uninstall);
            return IxdeRopath;
        }

        /// <summary>
        /// Restarts the current program with elevated permisions.
        /// </summary>
        /// <returns>
        /// True if succeed. Fails if the user refuses to give permission
        /// </returns>
        bool Elevate()
        {
            // Get current args
            List<string> args = Environment.GetCommandLineArgs().ToList();

            // Remove executable
            args.RemoveAt(0);

            // The runas verb only takes effect through the shell, which is why UseShellExecute is
            // true.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                UseShellExecute = true,

                // Use the current working directory
                WorkingDirectory = Environment.CurrentDirectory,

                // Set the file to be the same as the current executable
                FileName = Application.ExecutablePath,

                // Pass the arguments
                Arguments = string.Join(" ", args.ToArray()),

                // Run as administrator
                Verb = "runas"
            };

            // Any exception from Process.Start, such as the elevation prompt being declined, is
            // turned into a false result.
            try
            {
                Process.Start(startInfo);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Removes one named value from the regPath key under the current user. CreateSubKey
        /// creates the key if it is missing. DeleteValue throws when the value does not exist, and
        /// that exception is turned into false.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {

                RegistryKey localKey = Registry.CurrentUser;
                RegistryKey regKeySettings = localKey.CreateSubKey(regPath);

                if (regKeySettings == null) return true;

                regKeySettings.DeleteValue(KeyName);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Fills the current user's regPath key from the .sys file in the install folder, which is
        /// deserialised into VVSDirectUI.GblVal.IxdeRoReg. If nothing was loaded, it falls back to
        /// copying from the logged-on user's hive. Null fields are written as empty strings, but
        /// CADProgram is written only when non-empty so an existing value is kept.
        /// </summary>
        void CopyRegFromHKUser(FileInfo psluninstFinfo)
        {
            RegisterBL registerbl = new RegisterBL();
            registerbl.DeSerialise1(psluninstFinfo.Directory.FullName + "\\IxdeRoVVS.sys");

            if (VVSDirectUI.GblVal.IxdeRoReg == null)
            {
                CopyValueFromRegistry();
            }
            else
            {
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Address", VVSDirectUI.GblVal.IxdeRoReg.Address == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Address);
                if (!string.IsNullOrEmpty(Convert.ToString(VVSDirectUI.GblVal.IxdeRoReg.CADProgram))) RFunct.WriteValue(Registry.CurrentUser, regPath, "CADProgram", VVSDirectUI.GblVal.IxdeRoReg.CADProgram);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "CompanyName", VVSDirectUI.GblVal.IxdeRoReg.CompanyName == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.CompanyName);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "DaysLeft", VVSDirectUI.GblVal.IxdeRoReg.DaysLeft == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.DaysLeft);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Email", VVSDirectUI.GblVal.IxdeRoReg.Email == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Email);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Install", VVSDirectUI.GblVal.IxdeRoReg.Install == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Install);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Password", VVSDirectUI.GblVal.IxdeRoReg.Password == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Password);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Phone", VVSDirectUI.GblVal.IxdeRoReg.Phone == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Phone);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Registered", VVSDirectUI.GblVal.IxdeRoReg.Registered == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Registered);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "SerialKey", VVSDirectUI.GblVal.IxdeRoReg.SerialKey == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.SerialKey);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "Use", VVSDirectUI.GblVal.IxdeRoReg.Use == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Use);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "UserName", VVSDirectUI.GblVal.IxdeRoReg.UserName == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.UserName);
                RFunct.WriteValue(Registry.CurrentUser, regPath, "RegisteredDate", VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate);
            }
        }
        /// <summary>
        /// Copies every value under regPath from the user hive at HKEY_USERS\&lt;SID&gt; into the
        /// same path under the current user, reading each through RFunct.ReadValueHKUser. It
        /// returns false without copying anything when that key cannot be opened. The caller
        /// ignores the result.
        /// </summary>
        bool CopyValueFromRegistry()
        {
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT UserName FROM Win32_ComputerSystem");
            ManagementObjectCollection queryCollection = query.Get();

            string standarduser = (string)queryCollection.Cast<ManagementBaseObject>().First()["UserName"];
            string sSubKeyName = Vars.getSID();

            RegistryKey localKey = Registry.Users;
            RegistryKey regKeySettings = null;
            try
            {
                regKeySettings = localKey.OpenSubKey(sSubKeyName+"\\"+ regPath);
            }
            catch(Exception ex)
            {

            }
           
            if (regKeySettings == null) return false;
            string[] sSubKeys = regKeySettings.GetValueNames();

            foreach (string item in sSubKeys)
            {
                string valuename = item;
                string valuevalue = RFunct.ReadValueHKUser(sSubKeyName, regPath, valuename);
                RFunct.WriteValue(Registry.CurrentUser,regPath, valuename, valuevalue);
            }
            return true;
        }
        /// <summary>
        /// Reads Exported from the regPath key under HKEY_USERS\&lt;SID&gt;. It is true only for a
        /// case-insensitive "true", so a missing value counts as false.
        /// </summary>
        bool IsExportedInStandardUser()
        {
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT UserName FROM Win32_ComputerSystem");
            ManagementObjectCollection queryCollection = query.Get();

            string standarduser = (string)queryCollection.Cast<ManagementBaseObject>().First()["UserName"];
            string sSubKeyName = Vars.getSID();

            RegistryKey localKey = Registry.Users;
            RegistryKey regKeySettings = null;
            try
            {
                regKeySettings = localKey.OpenSubKey(sSubKeyName + "\\" + regPath);
            }
            catch (Exception ex)
            {

            }
            string Exported = RFunct.ReadValueHKUser(sSubKeyName, regPath, "Exported");
            bool isExported= (Exported != null && Exported.ToLower() == "true");
            return isExported;
        }
        /// <summary>
        /// Mirrors IsExportedInStandardUser for the Expired value. It is true only when Expired is
        /// a case-insensitive "true" under HKEY_USERS\&lt;SID&gt;.
        /// </summary>
        bool IsExpiredInStandardUser()
        {
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT UserName FROM Win32_ComputerSystem");
            ManagementObjectCollection queryCollection = query.Get();

            string standarduser = (string)queryCollection.Cast<ManagementBaseObject>().First()["UserName"];
            string sSubKeyName = Vars.getSID();

            RegistryKey localKey = Registry.Users;
            RegistryKey regKeySettings = null;
            try
            {
                regKeySettings = localKey.OpenSubKey(sSubKeyName + "\\" + regPath);
            }
            catch (Exception ex)
            {

            }
            string Expired = RFunct.ReadValueHKUser(sSubKeyName, regPath, "Expired");
            bool isExpired = (Expired != null && Expired.ToLower() == "true");
            return isExpired;
        }
    }
}
