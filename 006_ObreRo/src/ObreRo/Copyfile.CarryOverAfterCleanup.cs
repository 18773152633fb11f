/*
 * Copies licence and registration settings from an older version's registry key into the current
 * version's key after a cleanup, optionally upgrading an older serial key through the licence
 * server. It first resolves the security identifier of a user whose name is stored in a text file,
 * using LogonUI session data and then WMI user accounts. That identifier serves as a fallback hive
 * when the current user's registry has no value. It then picks the newest older version that has a
 * serial key, migrates its values, and writes a serialised .sys file that is immediately read
 * back. It returns false wherever no key is found, the network is down or the upgrade conditions
 * fail.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using ObreRo.Class;
namespace ObreRo
{
    public partial class Copyfile
    {
        /// <summary>
        /// Returns true only after the settings have been written to the current version's key and
        /// the .sys file has been serialised and deserialised. Otherwise it returns false without
        /// writing the file. It also sets several Vars fields (serial keys, days-left text and
        /// display version) that other code reads.
        /// </summary>
        public static bool CopyValueFromRegistryAfterCleanup3xy()
        {
            // Holds the SID that is found. An empty string means no SID was found, and every later
            // check tests against string.Empty.
            string saidstr = string.Empty;
            // The user name used for the SID lookup comes from this file. When the file is absent,
            // every lookup is skipped and the SID stays empty.
            FileInfo f = new FileInfo(Vars.ProgramData + "\\IxdeRo\\IxdeRo VVS Ver4\\UserName.txt");
            string username = string.Empty;
            if (f.Exists)
            {
                username = System.IO.File.ReadAllText(f.FullName);
                try
                {
                    RegistryKey key = Registry.LocalMachine;
                    // The key is opened writable, so a caller without write access to HKLM gets an
                    // exception, which the catch below logs, and the WMI fallback then runs.
                    using (RegistryKey logonui = key.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Authentication\LogonUI\SessionData", true))
                    {
                        if (logonui != null)
                        {
                            var lognames = logonui.GetSubKeyNames();
                            bool found = false;
                            // Each subkey is one logon session. The outer loop stops at the first
                            // session whose LoggedOnSAMUser equals the file's user name exactly,
                            // including case.
                            for (int i = 0; i < lognames.Length; i++)
                            {
                                found = false;
                                using (RegistryKey logonsession = logonui.OpenSubKey(lognames[i], true))
                                {
                                    var logonsessionnames = logonsession.GetValueNames();
                                    for (int jj = 0; jj < logonsessionnames.Length; jj++)
                                    {
                                        if (logonsessionnames[jj] == "LoggedOnSAMUser")
                                        {
                                            if (logonsession.GetValue(logonsessionnames[jj]).ToString() == username)
                                            {
                                                // The SID is taken from the same session subkey
                                                // whose SAM user name matched.
                                                saidstr = logonsession.GetValue("LoggedOnUserSID").ToString();
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (found)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogBL.WriteLog("error in getting sid " + ex.Message + " " + ex.StackTrace);
                }
                // WMI fallback, used only when the LogonUI search found nothing or threw.
                if (saidstr == string.Empty)
                {
                    try
                    {
                        var key = Registry.Users;
                        // The subkey names of HKEY_USERS are the SIDs of loaded user hives, so a
                        // match here also means that hive can be read later.
                        var users = key.GetSubKeyNames();
                        ManagementScope ms = new ManagementScope("\\\\.\\Root\\CIMv2");
                        ObjectQuery oq = new ObjectQuery("SELECT * FROM Win32_UserAccount");
                        ManagementObjectSearcher objDomainUser = new ManagementObjectSearcher(ms, oq);
                        ManagementObjectCollection osc = objDomainUser.Get();
                        saidstr = string.Empty;
                        foreach (ManagementObject mo in osc)
                        {
                            bool add = false;
                            foreach (var u in users)
                            {
                                if (Convert.ToString(mo["SID"]).ToLower() == u.ToLower()
                                    && (Convert.ToString(mo["Name"]).ToLower() == username.ToLower()
                                    || Environment.UserDomainName.ToLower() + "\\" + mo["Name"].ToString().ToLower() == username.ToLower()))
                                {
                                    saidstr = u;
                                    add = true;
                                    break;
                                }
                            }
                            if (add)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogBL.WriteLog("error in getting win32 user account " + ex.Message + " " + ex.StackTrace);
                    }
                }

                if (saidstr == string.Empty )
                {
                    LogBL.WriteLog("sidstring is empty");
                }
            }

            // This check also runs when the user-name file was missing, so that case is logged
            // too.
            if (saidstr == string.Empty)
            {
                LogBL.WriteLog("sidstring is empty");
            }

            string sidstr = saidstr;
            LogBL.WriteLog("check1");
            string inststatus = RFunct.ReadValueHKUser(sidstr, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
            string inststatuscur = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
            string exported = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Exported");
            LogBL.WriteLog("check2");
            // Version subkeys under the settings base are gathered from the current user and,
            // separately, from the SID's hive.
            string[] previousversions = RFunct.ReadSubKeys(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE);
            string[] previousversions2 = RFunct.ReadSubKeysHKUser(sidstr, Vars.HKEY_CURRENT_USER_SETTINGS_BASE);
            var previousversionsaslist = previousversions.ToList();
            // "1.00.00" stands for the settings base key itself. Every later path build maps it to
            // an empty subkey name, so the oldest layout is always tried last.
            previousversionsaslist.Add("1.00.00");
            previousversions = previousversionsaslist.ToArray();

            var previousversions2aslist = previousversions2.ToList();
            previousversions2aslist.Add("1.00.00");
            previousversions2 = previousversions2aslist.ToArray();

            // The sort compares strings, not versions. For example, "3.00.00", "2.50.00" and
            // "1.00.00" are tried in that order.
            var orderedprevver = previousversions.OrderByDescending(k => k).ToArray();
            var orderedprevver2 = previousversions2.OrderByDescending(k => k).ToArray();
            var serialkeychanged = string.Empty;
            string serialkey = string.Empty;
            // The loop walks the sorted names and stops at the first one below SetupVersion whose
            // SerialKey is non-empty. That name is left in serialkeychanged. Names at or above
            // SetupVersion are skipped without reading anything.
            for (int i = 0; i < orderedprevver.Length; i++)
            {
                string s = orderedprevver[i];

                if (new Version(s) < new Version(Vars.SetupVersion))
                {
                    serialkeychanged = s;
                    serialkey = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "SerialKey");
                    // The current user's hive is tried first. The SID's hive is read only when
                    // that read gives null or empty.
                    if (string.IsNullOrEmpty(serialkey))
                    {
                        serialkey = RFunct.ReadValueHKUser(sidstr, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "SerialKey"); ;
                    }
                }
                if (!string.IsNullOrEmpty(serialkey))
                {
                    break;
                }
            }

            string regdateString = string.Empty;
            // The found key is stored in SerialKey1xy when it came from the base key, and in
            // SerialKey2xy when it came from a versioned subkey.
            if (serialkeychanged == "1.00.00")
                Vars.SerialKey1xy = serialkey;
            else
                Vars.SerialKey2xy = serialkey;
            string Newserialkey = serialkey;
            // Nothing older was found, or the last version tried had no key. In either case
            // nothing is migrated.
            if (string.IsNullOrEmpty(serialkeychanged) || string.IsNullOrEmpty(Newserialkey))
            {
                return false;
            }
            string firstinstalladdress;
            string firstinstallcadprogram;
            string firstinstallcompanyname;
            string firstinstallemail;
            string firstinstallinstall;
            string firstinstallpassword;
            string firstinstallphone;
            string firstinstallregistered;
            string firstinstalluse;
            string firstinstallusername;
            string firstinstallexpired;
            string firstinstallexported;
            string firstinstallregistereddate;
            string firstinstalltotaldays;

            LogBL.WriteLog("check5");
            // All of these values come from the same old-version key, and only the current user's
            // hive is read here, not the SID fallback.
            firstinstalladdress = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Address");
            firstinstallcadprogram = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "CADProgram");
            firstinstallcompanyname = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "CompanyName");
            firstinstallemail = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Email");
            firstinstallinstall = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Install");
            firstinstallpassword = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Password");
            firstinstallphone = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Phone");
            // When the current settings are already marked Exported, the old Registered flag is
            // ignored and the value "false" is carried forward.
            if (exported != null && exported.ToLower()=="true")
                firstinstallregistered = "false";
            else
                firstinstallregistered = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Registered");
            firstinstalluse = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Use");
            firstinstallusername = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "UserName");
            firstinstalltotaldays = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "TotalDays"); ;
            firstinstallexpired = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Expired");
            firstinstallexported = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "Exported");
            firstinstallregistereddate = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\" + (serialkeychanged == "1.00.00" ? string.Empty : serialkeychanged), "RegisteredDate");
            regdateString = firstinstallregistereddate;
            string totaldays = firstinstalltotaldays;
            // regdateString and totaldays start from the old registry values. They are replaced
            // only when the server is queried.
            LogBL.WriteLog("check15");
            string days = string.Empty;
            if (!string.IsNullOrEmpty(serialkey))
            {
                VVSDirectUI.GetLicenseBL gt = new VVSDirectUI.GetLicenseBL();
                // The second dash-separated segment of the serial key is the number compared
                // against 4000. "X-3500-Y" takes the upgrade path below, "X-4500-Y" takes the copy
                // path, and exactly 4000 falls to the final else and returns false.
                if (Convert.ToInt32(serialkey.Split('-')[1]) < 4000)
                {
                    // The upgrade path needs the network. Without it the method returns false and
                    // writes nothing.
                    if (gt.IsNetworkAvailable())
                    {
                        // The registration date from the server is stored encrypted, in the same
                        // form as the RegisteredDate value written later.
                        var minregdate = gt.getminregdate(serialkey);
                        regdateString = VVSDirectUI.GblVal.Encrypt(minregdate);

                        totaldays = gt.gettotaldays(serialkey);

                        if (Convert.ToInt32(serialkey.Split('-')[1]) < 4000)
                        {
                            // Only a key with days left above zero is upgraded. Zero or fewer days
                            // returns false.
                            if (Convert.ToInt32(gt.getdaysleft(serialkey)) > 0)
                            {
                                // The upgraded key must itself score above 4000. If the server
                                // returns the same key, that is only logged, and the check below
                                // then rejects it.
                                Newserialkey = gt.getUpgradedSerialKey4xy(serialkey);
                                if (Newserialkey.ToLower() == serialkey.ToLower())
                                {
                                    LogBL.WriteLog("newserialkey.ToLower() == serialkey.ToLower()");
                                }
                                LogBL.WriteLog("newserialkey.ToLower() checked");
                                if (Convert.ToInt32(Newserialkey.Split('-')[1]) > 4000)
                                {
                                    minregdate = gt.getminregdate(Newserialkey);
                                    regdateString = VVSDirectUI.GblVal.Encrypt(minregdate);

                                    totaldays = gt.gettotaldays(Newserialkey);
                                    firstinstalltotaldays = totaldays;

                                    // The days left are taken from the old key and shown alongside
                                    // both keys, so the user sees what was carried over.
                                    Vars.DaysLeftInfoVisible = true;
                                    Vars.DaysLeft2xy = gt.getdaysleft(serialkey);
                                    Vars.DisplayVersion2xy = serialkeychanged;
                                    if (serialkeychanged == "1.00.00")
                                        Vars.SerialKey1xy = serialkey;
                                    else
                                        Vars.SerialKey2xy = serialkey;
                                    Vars.SerialKey4xy = Newserialkey;
                                    // The text shows the days left and both keys, with the old key
                                    // taken from SerialKey2xy even when the old key came from the
                                    // base key.
                                    Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy + " vidarebefordras från " + Vars.SerialKey2xy + " to " + Vars.SerialKey4xy;
                                    VVSDirectUI.BrandLicense br = new VVSDirectUI.BrandLicense();
                                    // GetAuthCode runs before SaveAuthCode, and gt.ProductKey is
                                    // read only after both calls. That value is passed to
                                    // SaveAuthCode, stored as Password, and later serialised.
                                    gt.GetAuthCode(firstinstallcompanyname, firstinstallemail, firstinstallphone, firstinstalladdress, Vars.InstalledProductName,
                                        firstinstallusername, br.GetHardDiskSerial(), Newserialkey, br.GetMACAddress(), Vars.DisplayVersion);
                                    gt.SaveAuthCode(firstinstallcompanyname, firstinstallemail, firstinstallphone, firstinstalladdress, Vars.InstalledProductName,
                                        firstinstallusername, br.GetHardDiskSerial(), Newserialkey, br.GetMACAddress(), gt.ProductKey, Vars.DisplayVersion);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", firstinstalladdress);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", firstinstallcompanyname);
                                    // DaysLeft is first set from the new key on the server. The
                                    // value computed after RegisteredDate and TotalDays are
                                    // written may overwrite it.
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", gt.getdaysleft(Newserialkey));
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", firstinstallemail);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", firstinstallinstall);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", gt.ProductKey);
                                    firstinstallpassword = gt.ProductKey;
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", firstinstallphone);
                                    // The new key is written as registered, and CopiedFrom records
                                    // the old version name, or "1.00.00" for the base key.
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "true");
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", Newserialkey);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", firstinstallusername);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", regdateString);
                                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CopiedFrom", serialkeychanged);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (Convert.ToInt32(serialkey.Split('-')[1]) > 4000)
                {
                    // Without the network, the old registry date and total days are kept instead
                    // of the server's values.
                    if (gt.IsNetworkAvailable())
                    {
                        var mregdate = gt.getminregdate(serialkey);
                        regdateString = VVSDirectUI.GblVal.Encrypt(mregdate);

                        totaldays = gt.gettotaldays(serialkey);
                    }

                    // The old values are copied as they are, except CADProgram, which is taken
                    // from the installed product name.
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", firstinstalladdress);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", firstinstallcompanyname);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", firstinstallemail);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", firstinstallinstall);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", firstinstallpassword);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", firstinstallphone);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", firstinstallregistered);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", serialkey);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", firstinstallusername);

                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CopiedFrom", serialkeychanged);
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Exported", firstinstallexported);
                    // When the old settings were exported, the copied registration is marked
                    // blacklisted, its password is cleared and it is flagged unregistered.
                    // firstinstallregistered is also set to "false" so the serialised file agrees.
                    if (firstinstallexported != null && firstinstallexported.ToLower() == "true")
                    {
                        firstinstallregistered = "false";
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Black","True");
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", string.Empty);
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "false");
                    }
                }
                else
                {
                    return false;
                }

                // These two values are written on every path that reaches this point, before the
                // days-remaining calculation on the same settings key.
                RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", regdateString);
                RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays", totaldays);
                var key1 = Vars.HKEY_CURRENT_USER_SETTINGS;
                VVSDirectUI.Secure secure = new VVSDirectUI.Secure();
                // globalPath must be set before dayDifPutPresent_3year is called, so the
                // calculation works on the current version's settings key.
                secure.globalPath = key1;
                string daysRemaining = secure.dayDifPutPresent_3year();
                // DaysLeft is overwritten only for a real result (the check ignores case). For
                // "error" or "expired", days stays empty, and that empty value is what gets
                // serialised.
                if (daysRemaining.ToLower() != "error" && daysRemaining.ToLower() != "expired")
                {
                    RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", daysRemaining);
                    days = daysRemaining;
                }
            }

            // The .sys file is written from the migrated values, with the new key on the upgrade
            // path and the old key otherwise. The second argument is always empty.
            VVSdirektUI.RegisterBL registerBL = new VVSdirektUI.RegisterBL();
            registerBL.Serialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys", firstinstalladdress, string.Empty, Vars.InstalledProductName, firstinstallcompanyname, days,
                firstinstallemail, firstinstallinstall, firstinstallpassword, firstinstallphone, firstinstallregistered, Newserialkey, firstinstalluse, firstinstallusername, regdateString,
                firstinstalltotaldays, firstinstallexpired);
            // A fresh RegisterBL reads the file back straight after writing. A failure there ends
            // the method with an exception before it returns true.
            VVSdirektUI.RegisterBL registerBL3 = new VVSdirektUI.RegisterBL();
            registerBL3.DeSerialise1(Vars.IxdeRopath + "\\" + Vars.vvsfilename + ".sys");
            return true;
        }
    }
}
