/*
 * Registers the installed program with Windows and settles the install date and the trial or
 * licence state that the rest of the program reads. doRegister first writes uninstall entries
 * under HKLM and the version path under HKCU. It then takes one of two branches: when the HKLM
 * uninstall key or the HKCU Install value is missing it seeds or carries over the install date,
 * and otherwise it reuses what the registry already holds; both branches reset trial defaults when
 * their copy helper returns false. State passes through the shared GblVal.IxdeRoReg object, the
 * .sys file it is serialised to, registry values and static Vars fields, and is finally mirrored
 * into the .config XML. Any exception ends the whole sequence at the single outer catch.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using ObreRo.Class;

using VVSDirectUI;
using VVSdirektUI;

namespace ObreRo
{
    public partial class Copyfile
    {
       
        /// <summary>
        /// register the program for the uninstaller and write the install date and registration values
        /// </summary>
        public static void doRegister()
        {
            // A single try covers every step, so the first failure (registry access, file I/O, a
            // malformed serial key, a missing config file) skips everything after it and lands in
            // the catch at the bottom instead of propagating to the caller.
            try
            {
                // dirInfo is only used to measure the install folder for the EstimatedSize value
                // below.
                var dirInfo = new DirectoryInfo(Vars.IxdeRopath);
                // Publishes the install path on the shared GblVal object before any of the
                // DeSerialise1 or Serialise calls that follow.
                VVSDirectUI.GblVal.AppPath = Vars.IxdeRopath;

                LogBL.WriteLog("writing registry info Software\\microsoft\\windows\\currentversion\\uninstall\\");
                // Removes the HKCU\SOFTWARE value for each earlier version name so that only the
                // current version's entry remains; an empty array skips the loop.
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    RFunct.DeleteValue(Microsoft.Win32.Registry.CurrentUser, "SOFTWARE", Vars.vvsdirektVersionPrevious[i]);
                }

                // Stores the install folder under a value named after the current version.
                RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, @"SOFTWARE", Vars.vvsdirektVersion, Vars.IxdeRopath.ToString());

                //Software\Microsoft\Windows\CurrentVersion\Uninstall
                RFunct.WriteDWordValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion,
                    "EstimatedSize", Math.Round((CalculateDirectorySize(dirInfo, true) / 1024.0)));
                // The uninstall entries all live under one HKLM subkey named after the current
                // version, so changing Vars.vvsdirektVersion moves every one of them together.
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "Displayname", "IxdeRo VVS");
                // DisplayIcon and the two path values that follow are built by concatenating the
                // install folder with a file name; FileInfo.FullName then yields the normalised
                // absolute path.
                FileInfo toolfile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + "IxdeRoVVS.ico");
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "DisplayIcon", toolfile.FullName);

                // toolfile is reused for each path value; only its FullName is read, so none of
                // these files has to exist.
                toolfile = new FileInfo(Vars.IxdeRopath.ToString() + "\\uninst.isu");
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "UnstLogPath", toolfile.FullName);

                toolfile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + "ObreRo.exe");
                // UninstallString points at the installer executable itself.
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "UninstallString", toolfile.FullName);
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "Publisher", "WelvaDex/IxdeRo");
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, "Software\\microsoft\\windows\\currentversion\\uninstall\\" + Vars.vvsdirektVersion, "DisplayVersion", Vars.DisplayVersion);
                #region Install Day coping from Previous Registry
                // toDay holds the install-date text: two-digit day, two-digit month and four-digit
                // year joined by hyphens. It stays in effect unless an earlier install date is
                // recovered from the .sys file or from GblVal.IxdeRoReg.Install.
                DateTime eatFat = DateTime.Now;
                string toDay = eatFat.ToString("dd-MM-yyyy");

                //registry setting start from here
                string key = @"Software\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                // The second assignment replaces the first, so every later read and write through
                // key uses the wow6432node uninstall path.
                key = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                // This check only decides which log line is written; it does not change which
                // registry paths are used.
                if(isProgeCAD && Vars.Is64BitOperatingSystem)
                    LogBL.WriteLog("progecad & x64");
                else LogBL.WriteLog(isProgeCAD.ToString()+" "+Vars.Is64BitOperatingSystem.ToString());
                //checking previous settings if it exists, copy Install day from there, otherwise use today as Installed day
                Microsoft.Win32.RegistryKey kval = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key);
                // The CAD program name is written both with WriteValue under HKCU and through
                // WriteValueUsers, and is also set on GblVal a few lines below.
                RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
              
                // One RegisterBL instance handles every Serialise and DeSerialise1 call on the
                // .sys file in this method.
                RegisterBL register = new RegisterBL();

                // A null here, meaning no Install value in the HKCU settings key, sends the flow
                // into the first-run branch.
                string install = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");
                VVSDirectUI.GblVal.CADProductNameToInstall = Vars.InstalledProductName;

                // First branch, taken when either the HKLM key or the HKCU Install value is
                // missing: it establishes an install date and may carry one over from an existing
                // .sys file. The else branch, taken when both exist, trusts the registry instead.
                if (kval == null || install == null)
                {
                    //Read Prev Version
                    if (File.Exists(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys"))
                    {
                        // The code reads GblVal.IxdeRoReg right after this call, so that shared
                        // object is what carries the previous install's data into the next steps.
                        register.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");

                        if (VVSDirectUI.GblVal.IxdeRoReg != null)
                        {
                            // The stored install date is reused only when none of the three
                            // older-version flags is set; otherwise toDay stays as today's date.
                            if (!Vars.IsInstalledVersionis1xy && !Vars.IsInstalledVersionis2xy && !Vars.IsInstalledVersionis3xy)
                            {
                                toDay = Vars.Dycrypt(VVSDirectUI.GblVal.IxdeRoReg.Install);
                            }
                        }
                    }

                    //Update Value with current value
                    RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                    // Install and Use are given the same encrypted date in three places: the HKCU
                    // settings key, WriteValueUsers and the HKLM key.
                    RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));

                    RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                    RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));
                    RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Install", Vars.Encrypt(toDay));
                    RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Use", Vars.Encrypt(toDay));
                    Vars.InstallDate = Vars.Encrypt(toDay);
                    // The .sys file is rewritten when it is missing or when the installed version
                    // flag is 1xy or 3xy; for other versions an existing file is kept as it is.
                    if (!File.Exists(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys") || Vars.IsInstalledVersionis1xy || Vars.IsInstalledVersionis3xy)
                    {
                        register.Serialise(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys", Vars.InstallDate);
                    }
                    // Reloads the .sys file so that GblVal.IxdeRoReg reflects what was just
                    // written or kept.
                    register.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");

                    // When this returns false, the block below deletes the .sys file and starts a
                    // fresh trial; when it returns true, the serial-key check in the else block
                    // runs instead.
                    bool isExisted = CopyValueFromRegistryAfterCleanup3xy();
                    if (!isExisted)
                    {
                        // If deleting the .sys file fails, the empty catch lets the method go on,
                        // and Serialise below then writes over the same path.
                        if (File.Exists(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys"))
                        {
                            FileInfo sysFile = new FileInfo(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");

                            try
                            {
                                if (sysFile.Exists)
                                {
                                    sysFile.Delete();
                                }
                            }
                            catch (Exception er)
                            {

                            }
                        }

                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Use", Vars.Encrypt(toDay));

                        // The fresh trial starts from toDay, which at this point is either today's
                        // date or the date recovered from the old .sys file.
                        Vars.InstallDate = Vars.Encrypt(toDay);
                        register.Serialise(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys", Vars.InstallDate);
                        register.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");
                        // This branch also writes the install date into the in-memory object
                        // before the trial fields are reset and the object is serialised again.
                        VVSDirectUI.GblVal.IxdeRoReg.Install = Vars.InstallDate;

                        VVSDirectUI.GblVal.IxdeRoReg.Password = "";
                        VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate = "";
                        VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays = "30";
                        VVSDirectUI.GblVal.IxdeRoReg.Registered = "false";
                        VVSDirectUI.GblVal.IxdeRoReg.WindowsUserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                        // Saves the reset object over the .sys file that was just written, so the
                        // file holds both the new install date and the trial defaults.
                        RegisterBL.SerialiseObject(VVSDirectUI.GblVal.IxdeRoReg, Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");

                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "TotalTrialDays", "30");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "false");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", "");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Password", "");
                        // In this branch the reset values go to the HKCU settings key and through
                        // WriteValueUsers, SerialKey is cleared in HKCU, and the HKLM key receives
                        // only Install and Use.
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalTrialDays", "30");
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "false");
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", "");
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", "");
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", "");
                      
                    }
                    else
                    {
                        // A stored serial key together with a Registered value is needed before
                        // any carried-over days are computed.
                        string sn = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey");
                        if (!string.IsNullOrEmpty(sn))
                        {

                            string isReg = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");

                            if (!string.IsNullOrEmpty(isReg))
                            {
                                // The serial key is split on '-', and its second part must parse
                                // as an integer. A key such as "AB-4123-CD" yields 4123; a key
                                // with no '-' or with a non-numeric second part throws and ends
                                // the method in the outer catch.
                                string[] array = sn.Split(new char[]
                                    {
                                        '-'
                                    }
                                );
                                int SN = Convert.ToInt32(array[1]);
                                // Only serial numbers above 4000 that are marked registered
                                // (case-insensitive "true") get carried-over days computed.
                                if (SN > 4000 && (isReg.ToLower() == "true"))
                                {
                                    GetLicenseBL getLicneseInfo = new GetLicenseBL();

                                    if (getLicneseInfo.IsNetworkAvailable())
                                    {
                                       
                                        // Online, the days left come from getdaysleft plus 30, so
                                        // a reply of 12 becomes "42". Offline, the DaysLeft value
                                        // stored in HKCU is used instead.
                                        Vars.DaysLeft2xy = (Convert.ToInt32(getLicneseInfo.getdaysleft(sn)) + 30).ToString();

                                    }
                                    else
                                    {
                                        Vars.DaysLeft2xy = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft");
                                    }

                                // Convert.ToInt32 turns a null string into 0, so a missing
                                // DaysLeft value skips this block instead of throwing; text that
                                // is not a number still throws.
                                if (Convert.ToInt32(Vars.DaysLeft2xy) > 0)
                                    {
                                        Vars.DaysLeftInfoVisible = true;
                                        Vars.DisplayVersion2xy = "2.x.y";
                                       
                                        // CopiedFrom names the settings subkey the serial was
                                        // copied from. "1.00.00" maps to the base settings key
                                        // itself, because the empty string leaves only a trailing
                                        // backslash; any other value, such as "2.05.01", is
                                        // appended as a subkey.
                                        string copiedfrom = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CopiedFrom");
                                        if (!string.IsNullOrEmpty(copiedfrom))
                                        {
                                            Vars.SerialKey2xy =
                                                RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser,
                                                    Vars.HKEY_CURRENT_USER_SETTINGS_BASE + "\\" +
                                                    (copiedfrom == "1.00.00"? string.Empty: copiedfrom),
                                                    "SerialKey");
                                        }

                                        // For "1.00.00" the looked-up key is moved into
                                        // SerialKey1xy, SerialKey2xy is cleared and the display
                                        // version becomes "1.x.y".
                                        if (copiedfrom == "1.00.00")
                                        {
                                            Vars.SerialKey1xy = Vars.SerialKey2xy;
                                            Vars.DisplayVersion2xy = "1.x.y";
                                            Vars.SerialKey2xy = string.Empty;
                                        }
                                        // When CopiedFrom is empty, SerialKey2xy keeps whatever
                                        // value it held before, and that value appears in the info
                                        // text.
                                        Vars.CopiedFrom = copiedfrom;
                                        Vars.SerialKey4xy = sn;
                                        // The info text built here combines the days left, the
                                        // earlier serial key and the current one.
                                        Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy + " vidarebefordras från " + Vars.SerialKey2xy + " to " + Vars.SerialKey4xy;

                                    }
                                }

                            }
                        }
                    }
                }
                else
                {
                    // Second branch, taken when both the HKLM key and the HKCU Install value
                    // exist: the .sys file is loaded only if the shared object is still empty.
                    if (VVSDirectUI.GblVal.IxdeRoReg == null)
                        register.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");
                    // The result is acted on only after the serial-key check below, so in this
                    // branch the carried-over days are computed before any trial reset.
                    bool isExisted = CopyValueFromRegistry();


                    string sn = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey");
                    if (!string.IsNullOrEmpty(sn))
                    {

                        string isReg = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");

                        if (!string.IsNullOrEmpty(isReg))
                        {
                            string[] array = sn.Split(new char[]
                                {
                                    '-'
                                }
                            );
                            // Same rule as the first branch: the second '-' separated part must be
                            // an integer, otherwise the outer catch takes over.
                            int SN = Convert.ToInt32(array[1]);
                            if (SN > 4000 && (isReg.ToLower() == "true"))
                            {
                                GetLicenseBL getLicneseInfo = new GetLicenseBL();

                                if (getLicneseInfo.IsNetworkAvailable())
                                {

                                    // Online the days left are getdaysleft plus 30; otherwise the
                                    // stored HKCU DaysLeft value is used.
                                    Vars.DaysLeft2xy = (Convert.ToInt32(getLicneseInfo.getdaysleft(sn)) + 30).ToString();

                                }
                                else
                                {
                                    Vars.DaysLeft2xy = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft");
                                }


                                // A null DaysLeft converts to 0 and skips the block.
                                if (Convert.ToInt32(Vars.DaysLeft2xy) > 0)
                                {
                                    Vars.DaysLeftInfoVisible = true;
                                    Vars.DisplayVersion2xy = "2.x.y";

                                    string copiedfrom =RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser,Vars.HKEY_CURRENT_USER_SETTINGS,"CopiedFrom");

                                    if (!string.IsNullOrEmpty(copiedfrom))
                                    {

                                        // An empty CopiedFrom leaves SerialKey2xy unchanged;
                                        // "1.00.00" reads the base settings key, and any other
                                        // value reads the subkey of that name.
                                        Vars.SerialKey2xy =
                                            RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser,
                                                Vars.HKEY_CURRENT_USER_SETTINGS_BASE + "\\"+ 
                                                (copiedfrom == "1.00.00"?string.Empty :copiedfrom), "SerialKey");
                                    }

                                    if (copiedfrom == "1.00.00")
                                    {
                                        Vars.SerialKey1xy = Vars.SerialKey2xy;
                                        Vars.DisplayVersion2xy = "1.x.y";
                                        Vars.SerialKey2xy = string.Empty;
                                    }
                                    Vars.CopiedFrom = copiedfrom;
                                    Vars.SerialKey4xy = sn;

                                    Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy + " vidarebefordras från " + Vars.SerialKey2xy + " to " + Vars.SerialKey4xy;

                                }
                            }

                        }
                    }

                    // The trial reset for this branch starts here; a failed delete of the .sys
                    // file is ignored because Serialise below writes the same path.
                    if (!isExisted)
                    {
                        if (File.Exists(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys"))
                        {
                            FileInfo sysFile = new FileInfo(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");

                            try
                            {
                                if (sysFile.Exists)
                                {
                                    sysFile.Delete();
                                }
                            }
                            catch (Exception er)
                            {

                            }
                        }

                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Install", Vars.Encrypt(toDay));
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Use", Vars.Encrypt(toDay));

                        Vars.InstallDate = Vars.Encrypt(toDay);
                        // Unlike the first branch, the install date is not copied onto the object
                        // after DeSerialise1 here; it reaches the object later, in the block that
                        // checks its Install field.
                        register.Serialise(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys", Vars.InstallDate);
                        register.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");
                        VVSDirectUI.GblVal.IxdeRoReg.Password = "";
                        VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate = "";
                        VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays = "30";
                        VVSDirectUI.GblVal.IxdeRoReg.Registered = "false";
                        VVSDirectUI.GblVal.IxdeRoReg.WindowsUserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                        RegisterBL.SerialiseObject(VVSDirectUI.GblVal.IxdeRoReg, Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");


                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "TotalTrialDays", "30");
                        // This branch mirrors each trial default into the HKLM key as well as
                        // writing it through WriteValueUsers; it does not clear SerialKey.
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "TotalTrialDays", "30");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "false");
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Registered", "false");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", "");
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "RegisteredDate", "");
                        RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Password", "");
                        RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Password", "");

                    }

                }
            
            #endregion
            // Both branches end here. The object is reloaded from IxdeRoVVS.sys in the install
            // folder, and GblVal.IxdeRoReg is read from this point on.
            register.DeSerialise1(Vars.IxdeRopath + "\\IxdeRoVVS.sys");
            // If the object is still null after the reload, CopyValueFromRegistry is the fallback.
            if (VVSDirectUI.GblVal.IxdeRoReg == null)
            {
                bool copied = CopyValueFromRegistry();
            }
            #region Clean other files from C:\ProgramData\IxdeRo\IxdeRo VVS Ver4
            // Removes a leftover UserName.txt from the ProgramData folder; a failed delete is
            // ignored and the method goes on.
            FileInfo usernameFileToRemove =
                new FileInfo(Vars.ProgramData + "\\IxdeRo\\IxdeRo VVS Ver4\\UserName.txt");
            try
            {
                if (usernameFileToRemove.Exists)
                {
                    usernameFileToRemove.Delete();
                }
            }
            catch (Exception er)
            {

            }
           
            #endregion
            #region Set registry values to VVS IxdeRoVVS.sys/
            // A stored install date wins: it is decrypted into toDay and re-encrypted into
            // Vars.InstallDate. Without one, today's or the recovered date fills both Install and
            // Use on the object, which is then saved to the .sys file.
            if (VVSDirectUI.GblVal.IxdeRoReg.Install != null && VVSDirectUI.GblVal.IxdeRoReg.Install != string.Empty)
            {
                toDay = Vars.Dycrypt(VVSDirectUI.GblVal.IxdeRoReg.Install);
                Vars.InstallDate = Vars.Encrypt(toDay);
            }
            else
            {
                Vars.InstallDate = Vars.Encrypt(toDay);
                VVSDirectUI.GblVal.IxdeRoReg.Install = Vars.InstallDate;
                VVSDirectUI.GblVal.IxdeRoReg.Use = Vars.InstallDate;
                register.Serialise(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys", VVSDirectUI.GblVal.IxdeRoReg);
            }
            var xmlDoc = new XmlDocument();
            // The .config file must exist; if it is missing, Load throws and the outer catch skips
            // all the remaining steps.
            xmlDoc.Load(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".config");
            //Change registry values
            XmlNodeList nodelist = xmlDoc.GetElementsByTagName("add");
            XmlNode Rnode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "registered");
            XmlNode Inode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "install");
            XmlNode Unode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "use");

            string exported = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Exported");
            XmlNode Exported = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "exported");
            // Exported is set to "true" only when the HKCU value equals "true" in any case; null,
            // empty or any other text clears the XML value.
            if (exported != null && exported != string.Empty && exported.ToLower() == "true")
            {
                if (Exported != null) Exported.Attributes["value"].Value = "true";
            }
            else
            {
                if (Exported != null) Exported.Attributes["value"].Value = string.Empty;
            }

            string expired = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Expired");
            XmlNode Expired = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "expired");
            // Expired is first set from the HKCU value the same way, but the node is overwritten
            // further down with the object's Expired field, so the value that ends up saved comes
            // from the object.
            if (expired != null && expired != string.Empty && expired.ToLower() == "true")
            {
                if (Expired != null) Expired.Attributes["value"].Value = "true";
            }
            else
            {
                if (Expired != null) Expired.Attributes["value"].Value = string.Empty;
            }

            // A null or empty Registered on the object is written as "false"; any other text is
            // copied as it is.
            if (VVSDirectUI.GblVal.IxdeRoReg.Registered == null || VVSDirectUI.GblVal.IxdeRoReg.Registered == string.Empty|| VVSDirectUI.GblVal.IxdeRoReg.Registered == "")
            {
                if (Rnode != null) Rnode.Attributes["value"].Value = "false";
            }
            else
            {
                if (Rnode != null) Rnode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Registered;
            }
            XmlNode Enode = null;
            // Looks up the same expired node again and replaces the registry-derived value with
            // the object's Expired field, using "" when that field is null.
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "expired");
            if (Enode != null)
            {

                // Each field copied below follows one pattern: a null object field becomes "", and
                // a key missing from the config is skipped.
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Expired == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Expired;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "password");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Password == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Password;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "username");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.UserName == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.UserName;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "serialkey");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.SerialKey == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.SerialKey;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "email");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Email == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Email;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "phone");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Phone == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Phone;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "address");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.Address == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.Address;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "cadprogram");
            if (Enode != null)
            {
                // cadprogram comes from Vars.InstalledProductName, not from the object, so it
                // matches what was written to the registry earlier.
                Enode.Attributes["value"].Value = Vars.InstalledProductName;
            }

            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "companyname");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.CompanyName == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.CompanyName;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "daysleft");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.DaysLeft == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.DaysLeft;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "registereddate");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "totaldays");
            if (Enode != null)
            {
                Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.TotalDays == null ? "" : VVSDirectUI.GblVal.IxdeRoReg.TotalDays;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "backdate");
            if (Enode != null)
            {
                if (VVSDirectUI.GblVal.IxdeRoReg.BackDate == null)
                {
                    Enode.Attributes["value"].Value = "";
                }
                else
                    Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.BackDate;
            }
            Enode = nodelist.Cast<XmlNode>().FirstOrDefault(n => n.Attributes["key"].Value.ToLower() == "totaltrialdays");
            if (Enode != null)
            {
                // A null TotalTrialDays defaults to "30", matching the trial reset above.
                if (VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays == null)
                {
                    Enode.Attributes["value"].Value = "30";
                }
                else
                    Enode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays;
            }


            // Both install and use in the config receive the same encrypted install date.
            if (Inode != null)
                Inode.Attributes["value"].Value = Vars.InstallDate;
            if (Unode != null)
                Unode.Attributes["value"].Value = Vars.InstallDate;
            // Saving to the path it was loaded from writes every change made above to disk in one
            // step.
            xmlDoc.Save(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".config");

            // Vars.InstallDate ends up equal to the value written into the install node.
            if (Inode != null)
                Vars.InstallDate = Inode.Attributes["value"].Value;
            #endregion
            // Only when HKCU Registered is "true" (any case) is the HKLM key's Install and Use
            // replaced with the final install date.
            string isRegistered = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
            if (isRegistered != null && isRegistered.ToLower() == "true")
            {
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Install", Vars.InstallDate);
                RFunct.WriteValue(Microsoft.Win32.Registry.LocalMachine, key, "Use", Vars.InstallDate);
            }
            }

            catch (Exception err)
            {
                // The exception's message and stack trace are logged; the method then returns
                // normally, so callers get no signal that registration stopped early.
                LogBL.WriteLog(err.Message + " " + err.StackTrace);
                // The message box shows the exception text, with the current version string as its
                // caption.
                MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + err.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
    }
}
