/*
 * Checks whether the installer can use the registry and file system, and prepares install files.
 * The permission checks pair a code-access demand with actually opening the key or creating a
 * file, and turn access exceptions into false. WriteDummyKeysToRegistry runs write, read-back and
 * delete round trips against machine and user keys. It logs each failure through LogBL and returns
 * false at the first one. WriteDummyKeysToCADAppRegistry runs Regfun's install for the first
 * checked CAD entry, then extracts an embedded .chm into Vars.IxdeRopath and copies it into that
 * entry's folder.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Security;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Reflection;
using System.Windows;
using System.Management;


namespace ObreRo.Class
{
	public static class RegistryExt
	{
		/// <summary>
		/// Returns true only when both the demand and OpenKey succeed. Only SecurityException and
		/// UnauthorizedAccessException become false; any other exception reaches the caller.
		/// </summary>
		public static bool HavePermissionsOnKey(RegistryPermissionAccess accessLevel, string key)
		{
			try
			{
				var permission = new RegistryPermission(accessLevel, key);
				permission.Demand();
				// Masking off Read leaves a nonzero value for any other access, so a writable open
				// is requested. For example, Read|Write gives Write, while plain Read gives 0 and
				// a read-only open.
				OpenKey(key, (accessLevel & ~RegistryPermissionAccess.Read) != 0);
				return true;
			}
			catch (SecurityException se)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// Follows the HavePermissionsOnKey pattern with Write access fixed. Opening the key
		/// writable makes an ACL that denies writing throw one of the caught exceptions, which
		/// gives false.
		/// </summary>
		public static bool CanWriteKey(string key)
		{
			try
			{
				var permission = new RegistryPermission(RegistryPermissionAccess.Write, key);
				permission.Demand();
				OpenKey(key, true);
				return true;
			}
			catch (SecurityException se)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// A missing subkey does not count as a failure. OpenSubKey then returns null, and a using
		/// block accepts null, so the result is true.
		/// </summary>
		public static bool CanReadKey(string key)
		{
			try
			{
				var permission = new RegistryPermission(RegistryPermissionAccess.Read, key);
				permission.Demand();
				OpenKey(key, false);
				return true;
			}
			catch (SecurityException se)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		// A permission demand succeeds in full trust whatever the key's ACL, so the key itself is opened.
		private static void OpenKey(string key, bool writable)
		{
			// Splits the path at the first backslash and trims the rest. For
			// "HKEY_CURRENT_USER\Software\X\" the hive is HKEY_CURRENT_USER and sub is
			// "Software\X".
			string sub = key.IndexOf('\\') < 0 ? "" : key.Substring(key.IndexOf('\\') + 1).Trim('\\');
			// The hive is compared upper-cased, so lower-case full names match, but short forms
			// such as HKLM match nothing.
			string hive = (key.IndexOf('\\') < 0 ? key : key.Substring(0, key.IndexOf('\\'))).ToUpperInvariant();
			RegistryKey root = hive == "HKEY_LOCAL_MACHINE" ? Registry.LocalMachine : hive == "HKEY_CURRENT_USER" ? Registry.CurrentUser : hive == "HKEY_CLASSES_ROOT" ? Registry.ClassesRoot : hive == "HKEY_USERS" ? Registry.Users : hive == "HKEY_CURRENT_CONFIG" ? Registry.CurrentConfig : null;
			// An unknown hive, or a bare hive with no subkey, skips the open, so callers return
			// true on the demand alone.
			if (root != null && sub.Length > 0)
				using (root.OpenSubKey(sub, writable)) { }
		}


		/// <summary>
		/// Reads the folder ACL, then proves write access by creating a randomly named probe file.
		/// Only UnauthorizedAccessException gives false; a missing folder or another IO error
		/// reaches the caller.
		/// </summary>
		public static bool hasWriteAccessToFolder(string folderPath)
		{
			try
			{
				// Attempt to get a list of security permissions from the folder. 
				// This will raise an exception if the path is read only or do not have access to view the permissions. 
				DirectorySecurity ds = Directory.GetAccessControl(folderPath);
				// DeleteOnClose makes the OS remove the probe file when the using block disposes
				// the stream, so nothing is left behind on success.
				using (File.Create(Path.Combine(folderPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                return true;
			}
			catch (UnauthorizedAccessException)
			{
				return (false);
			}
		}

        /// <summary>
        /// Takes the Caption of the first Win32_OperatingSystem result from WMI and matches it
        /// case-insensitively. A caption containing "Windows 10 Pro" gives true; any other name, or
        /// no result (result stays empty), gives false.
        /// </summary>
        public static bool IsWindows7OrLater()
        {
            string result = string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (ManagementObject os in searcher.Get())
            {
                result = os["Caption"].ToString();
                break;
            }

            if (result.ToLower().Contains("windows 7") || result.ToLower().Contains("windows 8") || result.ToLower().Contains("windows 10") || result.ToLower().Contains("windows 11"))
            {
                return true;
            }

            return false;
        }

        internal static bool WriteDummyKeysToRegistry()
        {

            // The value name is also written as the value, so the read-back compares directly
            // against this string.
            string registryPathCheck4Dll = "DisplaynameRegCheck";
            string registryStringRoot = @"Software\microsoft\windows\currentversion\uninstall\";

            try
            {
                // First round trip, under the HKLM uninstall key for Vars.vvsdirektVersion: write
                // a value, read it back, delete the version subkey tree, then expect a null read.
                RFunct.WriteValue(Registry.LocalMachine, registryStringRoot + "\\" + Vars.vvsdirektVersion, registryPathCheck4Dll, registryPathCheck4Dll);
                string dummystr = RFunct.ReadValue(Registry.LocalMachine, registryStringRoot + "\\" + Vars.vvsdirektVersion, "DisplaynameRegCheck");

                if(dummystr != registryPathCheck4Dll)
                {
                    LogBL.WriteLog("Error in Read/Write Registry 177 " + Registry.LocalMachine.ToString() + "\\" + registryStringRoot + "\\" + Vars.vvsdirektVersion);
                    return false;
                }
                else
                {
                    try
                    {
                        RFunct.DeleteSubKeyTree(Registry.LocalMachine, registryStringRoot, Vars.vvsdirektVersion);
                        dummystr = RFunct.ReadValue(Registry.LocalMachine, registryStringRoot + Vars.vvsdirektVersion, "DisplaynameRegCheck");

                        // Any non-null read after the delete counts as a failed delete.
                        if (dummystr != null)
                        {
                            LogBL.WriteLog("Error in Delete Registry 190 " + Registry.LocalMachine.ToString() + "\\" + registryStringRoot + Vars.vvsdirektVersion);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogBL.WriteLog("Error in Delete Registry 197 " + Registry.LocalMachine.ToString() + "\\" + registryStringRoot + Vars.vvsdirektVersion + " " + ex.Message + " " + ex.StackTrace);
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                LogBL.WriteLog("Error in Read/Write Registry 205 " + Registry.LocalMachine.ToString() + "\\" + registryStringRoot + Vars.vvsdirektVersion + " " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            // Second round trip writes an encrypted fixed string under a fixed GUID-named key. It
            // compares the read-back with a fresh Vars.Encrypt of the same string, so Encrypt must
            // give the same output for the same input. The shown code does not delete this entry.
            string registryStringRoot3 = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{09B74202-EBA4-4847-A57F-634E22FD3E9F}";
            string onlddate = "10-05-2014";

            try
            {
                RFunct.WriteValue(Registry.LocalMachine, registryStringRoot3, "Install", Vars.Encrypt(onlddate));
                string dummystr = RFunct.ReadValue(Registry.LocalMachine, registryStringRoot3, "Install");

                if (dummystr != Vars.Encrypt(onlddate))
                {
                    LogBL.WriteLog("Error in Read/Write Registry 222 " + Registry.LocalMachine.ToString() + "\\Install");
                    return false;
                }
            }
            catch(Exception ex)
            {
                LogBL.WriteLog("Error in Read/Write Registry 229 " + Registry.LocalMachine.ToString() + "\\Install");
                return false;
            }


            // Third round trip does the same under Vars.HKEY_CURRENT_USER_SETTINGS in HKCU, then
            // deletes only the value and expects a null read.
            try
            {
                RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "InstallCheck", Vars.Encrypt(onlddate));
                string dummystr = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "InstallCheck");

                if (dummystr != Vars.Encrypt(onlddate))
                {
                    LogBL.WriteLog("Error in Read/Write Registry 242 " + Registry.CurrentUser.ToString() + Vars.HKEY_CURRENT_USER_SETTINGS + "\\InstallCheck");
                    return false;
                }
                else
                {
                    try
                    {
                        RFunct.DeleteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "InstallCheck");
                        dummystr = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "InstallCheck");

                        if (dummystr != null)
                        {
                            LogBL.WriteLog("Error in Delete Registry 255 " + Registry.CurrentUser.ToString() + Vars.HKEY_CURRENT_USER_SETTINGS);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogBL.WriteLog("Error in Delete Registry 262 " + Registry.CurrentUser.ToString() + Vars.HKEY_CURRENT_USER_SETTINGS + " " + ex.Message + " " + ex.StackTrace);
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                LogBL.WriteLog("Error in Read/Write Registry 269 " + Registry.CurrentUser.ToString() + Vars.HKEY_CURRENT_USER_SETTINGS + "\\InstallCheck");
                return false;
            }

            return true;

        }

        /// <summary>
        /// Any exception is logged and gives false, including an empty checked list or an entry
        /// array shorter than three items.
        /// </summary>
        internal static bool WriteDummyKeysToCADAppRegistry()
        {

            try
            {
                // The first entry of Vars.checkedIndex indexes Vars.acadList. Items 1 and 2 of the
                // selected string array go to Regfun.doInstall, and item 1 is also the copy target
                // folder.
                string[] L1new = (string[])Vars.acadList[Convert.ToInt32(Vars.checkedIndex[0])];

                Regfun rfunc = new Regfun();
                rfunc.doInstall(L1new[1], L1new[2]);

                Assembly curAssembly = Assembly.GetExecutingAssembly();
                string FileExt = ".chm";

                // The .chm is first extracted to Vars.IxdeRopath and only then copied on to the
                // CAD folder.
                FileInfo destFile = new FileInfo(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + FileExt);


                // The folder must exist before extraction, because FileInfo.OpenWrite in
                // readResDest does not create directories. A failure here is shown to the user,
                // not logged.
                if (!Directory.Exists(Vars.IxdeRopath))
                {
                    try
                    {
                        Directory.CreateDirectory(Vars.IxdeRopath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        return false;
                    }
                }

                // readResDest already reports its failures in message boxes, so this branch only
                // adds a log line.
                if (!readResDest(Vars.vvsfilename + FileExt, destFile.FullName, curAssembly))
                {
                    {
                        LogBL.WriteLog("Error 296: File " + Vars.vvsfilename + " extract to " + Vars.IxdeRopath.ToString());
                        return false;
                    }
                }
                else
                {
                   
                    if (destFile.Exists)
                    {
                        destFile.CopyTo(L1new[1] + "\\" + Vars.vvsfilename + FileExt, true);
                    }
                    else
                    {
                        LogBL.WriteLog("Error 307: File copy to " + L1new[1] + ". file not found " + destFile.FullName);
                        return false;
                    }

                }

            }
            catch(Exception ex)
            {
                LogBL.WriteLog("Error 314: WriteDummyKeysToCADAppRegistry " + ex.Message + " " + ex.StackTrace);

                return false;
            }

            return true;


        }

        /// <summary>
        /// Replaces desPath with the embedded resource named Vars.setupname + ".Brand." + fileName.
        /// An existing file that cannot be deleted is reported in a message box, with separate text
        /// when Vars.IsRepairMode is Repair, and gives false.
        /// </summary>
        private static bool readResDest(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo destFile = new FileInfo(desPath);

            // The old file is deleted first because OpenWrite does not truncate. A shorter
            // resource written over a longer file would otherwise keep the old tail.
            if (destFile.Exists)
            {
                try
                {
                    destFile.Delete();
                }
                catch(IOException ioe)
                {
                    if(Vars.IsRepairMode == InstallMode.Repair)
                    {
                        MessageBox.Show("Reparation av installation misslyckades " + ioe.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ioe.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    }
                    return false;
                }
                   
                catch (Exception ex)
                {
                    MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);


                    return false;
                }
            }

                try
                {
                    // If no resource has that name, GetManifestResourceStream returns null and the
                    // Read call throws. The catch below turns that into a message box and false.
                    using (FileStream outFile = destFile.OpenWrite())
                    using (Stream aa = curAssembly.GetManifestResourceStream(Vars.setupname + ".Brand." + fileName))
                    {

                        byte[] ba = new byte[4096];
                        int i;
                        // Read returns 0 only at end of stream, so every byte is copied; for
                        // example, a 10000-byte resource goes in chunks of 4096, 4096 and 1808.
                        while ((i = aa.Read(ba, 0, 4096)) > 0)
                        {
                            outFile.Write(ba, 0, i);
                        }
                        outFile.Close();
                        aa.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    return false;
                }

            return true;
        }


    }
}
