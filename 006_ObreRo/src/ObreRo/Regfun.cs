/*
 * Finds installed CAD products through HKEY_LOCAL_MACHINE keys, then rewrites each product's user
 * profiles so that the tool folder Vars.IxdeRopath comes first in their search-path lists, and
 * copies or removes support files to match. DoReg fills Vars.acadList with {short name, install
 * path, registry key} entries. It either probes a fixed key list through doAutoCAD or, in repair
 * mode, reads one entry from a '$'-separated .in file. doInstall and doUnInstall pass a product
 * key to doAllprofiles, which runs doAllprofilesAdmin on the current user's hive and
 * doAllprofilesLocalUsers on each hive listed under HKEY_USERS. The static Vars fields act as
 * shared state: IsRepairMode chooses branches throughout, acadList is the output list that
 * doAutoCADReturn swaps out for a while, and PrintConfigFiles collects plot-file paths in Repair
 * mode.
 */
using System;
using ObreRo.Class;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows;
using System.IO;
using TelmeLin;
using Microsoft.Win32;
using System.Linq;
using System.Globalization;
using System.Xml.Linq;
using ObreRo;

namespace ObreRo
{
    /// <summary>
    /// Instance methods handle discovery and the install entry points; the static helpers below
    /// keep no fields of their own and work through Vars, the registry and the file system.
    /// </summary>
    public class Regfun
    {
        /// <summary>
        /// Standard Windows token access rights, plus the attribute flag that switches on a
        /// privilege in AdjustTokenPrivileges.
        /// </summary>
        public const int TOKEN_ADJUST_PRIVILEGES = 32;
        public const int TOKEN_QUERY = 8;
        public const int SE_PRIVILEGE_ENABLED = 2;
        /// <summary>
        /// Privilege names that LookupPrivilegeValue resolves to a LUID; a process needs both
        /// enabled before RegLoadKey and RegUnLoadKey will load or unload a hive.
        /// </summary>
        public const string SE_RESTORE_NAME = "SeRestorePrivilege";
        public const string SE_BACKUP_NAME = "SeBackupPrivilege";
        /// <summary>
        /// A locally unique identifier split into two 32-bit halves, filled in place through
        /// LookupPrivilegeValue's ref parameter.
        /// </summary>
        public struct LUID
        {
            public int LowPart;
            public int HighPart;
        }
        /// <summary>
        /// Marshalled by value into AdjustTokenPrivileges; Attributes takes SE_PRIVILEGE_ENABLED to
        /// switch the looked-up privilege on.
        /// </summary>
        public struct TOKEN_PRIVILEGES
        {
            public LUID Luid;
            public int Attributes;
            public int PrivilegeCount;
        }
        /// <summary>
        /// Handles are passed as int in these declarations, and the BOOL-returning calls give
        /// nonzero on success.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        public static extern int OpenProcessToken(int ProcessHandle, int DesiredAccess, ref int tokenhandle);
        /// <summary>
        /// Returns the pseudo-handle of the running process, which is the form OpenProcessToken
        /// accepts as its first argument.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetCurrentProcess();
        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        public static extern int LookupPrivilegeValue(string lpsystemname, string lpname, [MarshalAs(UnmanagedType.Struct)] ref LUID lpLuid);
        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        public static extern int AdjustTokenPrivileges(int tokenhandle, int disableprivs, [MarshalAs(UnmanagedType.Struct)] ref TOKEN_PRIVILEGES Newstate, int bufferlength, int PreivousState, int Returnlength);
        /// <summary>
        /// The predefined HKEY_USERS handle value, used as hKey for RegLoadKey and RegUnLoadKey.
        /// </summary>
        public const UInt32 HKEY_USERS = 0x80000003;
        /// <summary>
        /// Loads a hive file as lpSubKey beneath hKey and returns a Win32 error code, where zero
        /// means success.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int RegLoadKey(uint hKey, string lpSubKey, string lpFile);
        /// <summary>
        /// Unloads the hive mounted as lpSubKey under hKey; doAllprofiles calls it once per
        /// HKEY_USERS subkey.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int RegUnLoadKey(uint hKey, string lpSubKey);
        /// <summary>
        /// Fills Vars.acadList with the products to work on. In Repair mode the entry comes from
        /// the .in file, and the process exits on any problem. Otherwise doAutoCAD probes each key
        /// in cadKeys and appends to the existing Vars.acadList, which must already exist because
        /// this path never creates it.
        /// </summary>
        public void DoReg()
        {
            // Candidate HKLM product keys; doAutoCAD returns at once for any key whose subkeys
            // cannot be read, so a release that is not installed costs one registry lookup.
            string[] cadKeys = new string[] { @"SOFTWARE\Autodesk\AutoCAD\R24.0", @"SOFTWARE\Autodesk\AutoCAD\R24.1", @"SOFTWARE\Autodesk\AutoCAD\R24.2",@"SOFTWARE\Autodesk\AutoCAD\R24.3",
                @"SOFTWARE\Wow6432Node\PSOFT\progeCAD x86\R20", @"SOFTWARE\Wow6432Node\PSOFT\progeCAD x86\R21",@"SOFTWARE\PSOFT\progeCAD x64\R20",@"SOFTWARE\PSOFT\progeCAD x86\R20",
                @"SOFTWARE\PSOFT\progeCAD x64\R21",@"SOFTWARE\PSOFT\progeCAD x86\R21",@"SOFTWARE\PSOFT\progeCAD x64\R22",@"SOFTWARE\PSOFT\progeCAD x64\R24",
                @"Software\Bricsys\SelteVel\v21x64", @"Software\Bricsys\SelteVel\v21x86", @"Software\Bricsys\SelteVel\v21", @"Software\Wow6432Node\Bricsys\SelteVel\v21x64", @"Software\Wow6432Node\Bricsys\SelteVel\v21x86", @"Software\Wow6432Node\Bricsys\SelteVel\v21"
            ,@"Software\Bricsys\SelteVel\v22x64" ,@"Software\Bricsys\SelteVel\v22x86",@"Software\Bricsys\SelteVel\v22",@"Software\Wow6432Node\Bricsys\SelteVel\v22x64",@"Software\Wow6432Node\Bricsys\SelteVel\v22x86",@"Software\Wow6432Node\Bricsys\SelteVel\v22",
             @"Software\Bricsys\SelteVel\v23x64" ,@"Software\Bricsys\SelteVel\v23x86",@"Software\Bricsys\SelteVel\v23",@"Software\Wow6432Node\Bricsys\SelteVel\v23x64",@"Software\Wow6432Node\Bricsys\SelteVel\v23x86",@"Software\Wow6432Node\Bricsys\SelteVel\v23",
             @"Software\Bricsys\SelteVel\v24x64" ,@"Software\Bricsys\SelteVel\v24x86",@"Software\Bricsys\SelteVel\v24",@"Software\Wow6432Node\Bricsys\SelteVel\v24x64",@"Software\Wow6432Node\Bricsys\SelteVel\v24x86",@"Software\Wow6432Node\Bricsys\SelteVel\v24"
            };

            string[] CSIRegKeys;
            if (Vars.IsRepairMode == InstallMode.Repair)
            {
                // The file is Vars.vvsfilename plus '.in' inside Vars.RepairPath; if it is absent,
                // a message is shown and the process ends.
                FileInfo fiI = new FileInfo(Vars.RepairPath + @"\" + Vars.vvsfilename + ".in");
                if (fiI.Exists)
                {
                    using (StreamReader sR = new StreamReader(fiI.FullName))
                    {
                        string line;
                        // Each line has the form path$product$key. Example:
                        // 'C:\Tools\P$MyCad$SOFTWARE\V\K' gives ProductToRepair 'MyCad',
                        // RepairRegKey 'SOFTWARE\V\K' and the entry {'MyCad', 'C:\Tools\P',
                        // 'SOFTWARE\V\K'}, in the same name, path, key order that doAutoCAD
                        // produces.
                        while ((line = sR.ReadLine()) != null)
                        {
                            try
                            {
                                Vars.ProductToRepair = line.Trim().Split('$')[1];
                                Vars.RepairRegKey = line.Trim().Split('$')[2];
                                // The list is recreated for every line, so after the loop only the
                                // last line's product remains; an empty file leaves acadList and
                                // both repair fields as they were.
                                Vars.acadList = new ArrayList();
                                Vars.acadList.Add(new string[] {
                                line.Trim().Split('$')[1],
                                line.Trim().Split('$')[0],
                                line.Trim().Split('$')[2]});
                            }
                            catch (Exception ex)
                            {
                                // A line with fewer than three '$'-separated fields throws
                                // IndexOutOfRangeException on the Split indexing; the message is
                                // shown and the process exits with code 0.
                                MessageBox.Show(ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                                Environment.Exit(0);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Some files has been modified or deleted.", Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                    Environment.Exit(0);
                }
            }
            else
            {
                // Three passes fix the order of acadList: every key containing 'seltevel' first,
                // then the keys matched by the second name test, then the third, whatever their
                // order in cadKeys.
                foreach (string acadVersio in cadKeys)
                {
                    if (acadVersio.ToLower().Contains("seltevel"))
                        doAutoCAD(acadVersio);
                }
                foreach (string acadVersio in cadKeys)
                {
                    if (acadVersio.ToLower().Contains("autocad"))
                        doAutoCAD(acadVersio);
                }
                foreach (string acadVersio in cadKeys)
                {
                    if (acadVersio.ToLower().Contains("progecad"))
                        doAutoCAD(acadVersio);
                }
            }

            CSIRegKeys = new string[] { @"SOFTWARE\drcauto\!SlingShot Max\Release 2008\APPLICATIONS\Toolkit Max", @"SOFTWARE\drcauto\!SlingShot Max\Release 2009\APPLICATIONS\Toolkit Max" , 
                @"SOFTWARE\drcauto\!SlingShot Max\Release 2010\APPLICATIONS\Toolkit Max", @"SOFTWARE\Wow6432Node\drcauto\!SlingShot Max\Release 2008\APPLICATIONS\Toolkit Max" , 
                @"SOFTWARE\Wow6432Node\drcauto\!SlingShot Max\Release 2009\APPLICATIONS\Toolkit Max", @"SOFTWARE\Wow6432Node\drcauto\!SlingShot Max\Release 2010\APPLICATIONS\Toolkit Max",                
                @"SOFTWARE\CADSTA\CADSTA Elements\Release 2008\APPLICATIONS\CADSTA Max",@"SOFTWARE\CADSTA\CADSTA Elements\Release 2009\APPLICATIONS\CADSTA Max"
            ,@"SOFTWARE\CADSTA\CADSTA Elements\Release 2010\APPLICATIONS\CADSTA Max",@"SOFTWARE\CADSTA\CADSTA Elements\Release 2011\APPLICATIONS\CADSTA Max"
            ,@"SOFTWARE\CADSTA\CADSTA Elements\Release 2012\APPLICATIONS\CADSTA Max",@"SOFTWARE\CADSTA\CADSTA Elements\Release 2013\APPLICATIONS\CADSTA Max"
            ,@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2008\APPLICATIONS\CADSTA Max",@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2009\APPLICATIONS\CADSTA Max"
            ,@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2010\APPLICATIONS\CADSTA Max",@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2011\APPLICATIONS\CADSTA Max"
            ,@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2012\APPLICATIONS\CADSTA Max",@"SOFTWARE\Wow6432Node\CADSTA\CADSTA Elements\Release 2013\APPLICATIONS\CADSTA Max"
            };
        }
        /// <summary>
        /// Copies the menu customization file for this release into the user's roaming support
        /// folder, then rewrites every profile of the product through doAllprofiles.
        /// </summary>
        public void doInstall(string location, string keyName)
        {
            // RoamableRootFolder is joined to 'Support\' with no separator, so the stored value
            // must end with a backslash for the destination path to be correct.
            string support = RFunct.ReadValue(Registry.CurrentUser, keyName, "RoamableRootFolder");
            string fileName;
            // The 'LT' test is case-sensitive and the release tests work on substrings. Example: a
            // key with 'LT' and 'R17.2' gives acadlt.cuix, while 'R24.0' without 'LT' fails both
            // release tests and gives acad.cui.
            if (keyName.Contains("LT"))
            {
                if (keyName.Contains("R15") || keyName.Contains("R16") || keyName.Contains("R17") || keyName.Contains("R18"))
                    fileName = "acadlt.cuix";
                else
                    fileName = "acadlt.cui";
            }
            else
            {
                if (keyName.Contains("R18.0") || keyName.Contains("R18.1") || keyName.Contains("R18.2") || keyName.Contains("R19.0"))
                    fileName = "acad.cuix";
                else
                    fileName = "acad.cui";
            }
            fileCopy(location + @"\UserDataCache\Support\" + fileName, support + @"Support\" + fileName);

            ObreRo.Class.LogBL.WriteLog("Installing...");
            // Which per-profile file steps run (templates, plot files) depends on
            // Vars.IsRepairMode, not on whether doInstall or doUnInstall was the entry point.
            doAllprofiles(keyName);
        }
        /// <summary>
        /// Runs the same doAllprofiles pass as doInstall but without the menu file copy; plot files
        /// are deleted only when Vars.IsRepairMode is UnInstall at the time of the call.
        /// </summary>
        public void doUnInstall(string location, string keyName)
        {
            string support = RFunct.ReadValue(Registry.CurrentUser, keyName, "RoamableRootFolder");
            ObreRo.Class.LogBL.WriteLog("UnInstalling...");
            doAllprofiles(keyName);
        }
        /// <summary>
        /// Reads one candidate key under HKEY_LOCAL_MACHINE and appends a four-slot string[] {short
        /// folder name, install path, registry key, version or null} to whatever list Vars.acadList
        /// currently points to, for each product found. The branch is chosen from the key text. A
        /// key for which ReadSubKeys returns null adds nothing.
        /// </summary>
        public void doAutoCAD(string curKey)
        {
            // In Install and Repair modes an x86 key is looked up at its plain SOFTWARE path.
            // Replace is case-sensitive, so keys spelled 'Software\Wow6432Node\' stay as they are.
            // Example: 'SOFTWARE\Wow6432Node\V\P x86\R20' becomes 'SOFTWARE\V\P x86\R20'.
            if (Vars.IsRepairMode == InstallMode.Install || Vars.IsRepairMode == InstallMode.Repair)
            {
                if (curKey.ToLower().Contains("x86"))
                {
                    curKey = curKey.Replace(@"SOFTWARE\Wow6432Node\", @"SOFTWARE\");
                }
            }

            // The first two branches use this only as an existence test; the default branch
            // iterates over it.
            string[] subDir = RFunct.ReadSubKeys(Registry.LocalMachine, curKey);

            if (subDir == null)
                return;
            // Location branch: the key itself holds the install folder, and its last path segment
            // becomes the short name; for example, 'C:\Program Files\Cad 2020' gives 'Cad 2020'.
            // No entry in cadKeys reaches this branch, so it runs only for keys passed in by other
            // callers.
            if (curKey.ToLower().Contains("zwcad"))
            {
                string subKey = curKey;
                string fileShortName, fileFullName;

                string buffer = RFunct.ReadValue(Registry.LocalMachine, subKey, "Location");
                if (buffer != null && buffer != string.Empty)
                    fileShortName = new DirectoryInfo(buffer).Name;
                else
                    return;
                fileFullName = RFunct.ReadValue(Registry.LocalMachine, subKey, "Location");

                if (subKey != null && fileShortName != null && fileFullName != null)
                {
                    // Slot 3 stays null here; only the CurDir branch fills it.
                    string[] keyField = new string[4];

                    keyField[0] = fileShortName;
                    if (subKey.Contains("Wow6432Node"))
                    {
                        keyField[1] = fileFullName.Trim();
                    }
                    else
                    {
                        keyField[1] = fileFullName.Trim();
                    }
                    keyField[2] = subKey;

                    // If any of the three fields is empty, the product is dropped without adding
                    // anything.
                    if (keyField[0] == null || keyField[0] == string.Empty || keyField[1] == null || keyField[1] == string.Empty || keyField[2] == null || keyField[2] == string.Empty)
                    {
                        return;
                    }

                    Vars.acadList.Add(keyField);
                }
            }
            else if (curKey.ToLower().Contains("seltevel"))
            {
                // InstallDir branch: only the first subkey, subDir[0], is read, so a key with
                // several release subkeys yields at most one entry.
                subDir = RFunct.ReadSubKeys(Registry.LocalMachine, curKey);

                string subKey = curKey + @"\" + subDir[0];
                string fileShortName, fileFullName;
                // InstallDir is used twice: its last folder name becomes the short name and its
                // full value becomes the path.
                fileShortName = RFunct.ReadValue(Registry.LocalMachine, subKey, "InstallDir");
                if (fileShortName != null && fileShortName != string.Empty)
                    fileShortName = new DirectoryInfo(fileShortName).Name;
                else
                    return;
                fileFullName = RFunct.ReadValue(Registry.LocalMachine, subKey, "InstallDir");

                if (subKey != null && fileShortName != null && fileFullName != null)
                {
                    string[] keyField = new string[4];

                    keyField[0] = fileShortName;
                    if (subKey.Contains("Wow6432Node"))
                    {
                        keyField[1] = fileFullName.Trim();
                    }
                    else
                    {
                        keyField[1] = fileFullName.Trim();
                    }
                    keyField[2] = subKey;

                    if (keyField[0] == null || keyField[0] == string.Empty || keyField[1] == null || keyField[1] == string.Empty || keyField[2] == null || keyField[2] == string.Empty)
                    {
                        return;
                    }

                    // The same key is looked up under HKEY_CURRENT_USER; if the current user has
                    // no such key, the product is skipped even though it is installed on the
                    // machine.
                    string[] users = RFunct.ReadSubKeys(Registry.CurrentUser, curKey);
                    if (users == null)
                    {
                        return;
                    }

                    // The first per-user subkey's FullVersion is tested; a value containing
                    // 'classic' in any case, such as 'V24 Classic', excludes the product, while a
                    // missing value keeps it.
                    string profileName = RFunct.ReadValue(Registry.CurrentUser, curKey + @"\" + users[0], "FullVersion");
                    if (profileName != null)
                    {
                        if (profileName.ToLower().Contains("classic"))
                        {
                            return;
                        }
                    }
                    Vars.acadList.Add(keyField);
                }
            }
            else
            {

                // Default branch: each subkey counts as a separate install and gets its own
                // four-slot entry.
                foreach (string str in subDir)
                {
                    string fileShortName, FullVersion;
                    string fileFullName, buffer;
                    string[] keyField = new string[4];

                    buffer = curKey + @"\" + str;

                    // Outside the CurDir products, ProductName supplies the short name and
                    // Location the path.
                    if (!buffer.ToLower().Contains("progecad"))
                    {
                        fileShortName = RFunct.ReadValue(Registry.LocalMachine, buffer, "ProductName");
                        fileFullName = RFunct.ReadValue(Registry.LocalMachine, buffer, "Location");

                        if (fileFullName != null)
                        {
                            // The version is the first path segment that starts with 'r2' in any
                            // case, so the key must contain one such as 'R24.1'. Example: 'R24.1'
                            // becomes '24.1', which parses to 24.1; that is below 24.2, so a
                            // trailing backslash is appended. 'R24.2' and later keep Location as
                            // read.
                            string[] arrpath = buffer.Split('\\');
                            string version = arrpath.Where(k => k.ToLower().StartsWith("r2")).FirstOrDefault();
                            double dvalue = ConvertToDouble(version.ToLower().Replace("r", string.Empty));
                            if (dvalue < 24.2)
                            {
                                fileFullName = fileFullName + @"\";
                            }
                        }
                    }
                    else
                    {
                        // CurDir branch: CurDir supplies both the short name (its last folder) and
                        // the path, and a missing or empty CurDir skips only this subkey.
                        fileShortName = RFunct.ReadValue(Registry.LocalMachine, buffer, "CurDir");
                        if (fileShortName != null && fileShortName != string.Empty)
                            fileShortName = new DirectoryInfo(fileShortName).Name;
                        else
                            continue;
                        fileFullName = RFunct.ReadValue(Registry.LocalMachine, buffer, "CurDir");
                        // 'Version number' fills slot 3 when present; every other branch leaves
                        // slot 3 null.
                        FullVersion = RFunct.ReadValue(Registry.LocalMachine, buffer, "Version number");
                        if (FullVersion != null && FullVersion != string.Empty)
                        {
                            keyField[3] = FullVersion;
                        }
                    }
                    
                    // A subkey without ProductName or Location (or CurDir) adds nothing.
                    if (buffer != null && fileShortName != null && fileFullName != null)
                    {                        
                        keyField[0] = fileShortName;
                        keyField[1] = fileFullName.Trim();
                        // Keys containing x86, apart from those whose text contains the excluded
                        // 'progecad x86' product name, get 'Wow6432Node\' inserted after
                        // 'SOFTWARE\', so slot 2 names the 32-bit registry view.
                        if (buffer.ToLower().Contains("x86") && !buffer.ToLower().Contains("progecad x86"))
                        {
                            buffer = buffer.Replace(@"SOFTWARE\", @"SOFTWARE\Wow6432Node\");
                        }
                        keyField[2] = buffer;

                        // Unlike the other branches, an empty field here ends the scan of all
                        // remaining subkeys of this key, not just the current one.
                        if (keyField[0] == null || keyField[0] == string.Empty || keyField[1] == null || keyField[1] == string.Empty || keyField[2] == null || keyField[2] == string.Empty)
                        {
                            break;
                        }
                        Vars.acadList.Add(keyField);
                    }
                }
            }
        }
        /// <summary>doAutoCAD, with the products it finds ({name, path, key}) put in the given list instead of Vars.acadList.</summary>
        public void doAutoCADReturn(string curKey, ref ArrayList list)
        {
            // Vars.acadList is swapped for the caller's list and restored in finally, even when
            // doAutoCAD throws. During the call, any other reader of Vars.acadList sees the
            // caller's list. The list is filled in place; the ref is never reassigned.
            ArrayList acadList = Vars.acadList;
            Vars.acadList = list;
            try
            {
                doAutoCAD(curKey);
            }
            finally
            {
                Vars.acadList = acadList;
            }
        }

        /// <summary>The registry keys of the CAD products that doAutoCAD finds under the given key.</summary>
        public string[] GetRegKeydoCAD(string curKey)
        {
            // Slot 2 of each found entry is its registry key; an empty array means nothing was
            // found under curKey.
            ArrayList list = new ArrayList();
            doAutoCADReturn(curKey, ref list);
            return list.Cast<string[]>().Select(k => k[2]).ToArray();
        }
        /// <summary>
        /// Parses a version string under any culture by first turning '.' into the current decimal
        /// separator. Example: under a culture that uses ',', '24.1' becomes '24,1' and parses to
        /// 24.1. If that throws, ',' is swapped instead, and a failure there propagates to the
        /// caller.
        /// </summary>
        public double ConvertToDouble(string value)
        {
            double result = 0;
            try
            {
                result = Convert.ToDouble(value.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }
            catch (Exception ex)
            {
                result = Convert.ToDouble(value.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }

            return result;
        }
        /// <summary>
        /// Records a product from a key that contains 'Release' followed by a year, reading Module
        /// (a file path) and Name. Example: in '...\Release 2009\APPLICATIONS\X', 'Release' is 7
        /// characters long, so the next 5 characters are ' 2009' with its leading space. Name
        /// 'Tool' gives the display name 'Tool  2009', and ' 2009' goes into Vars.thirdPartyCheck.
        /// Entries here are string[3].
        /// </summary>
        private void doThirdParty(string subKey)
        {
            string fileLink = RFunct.ReadValue(Registry.LocalMachine, subKey, "Module");
            string fileName = RFunct.ReadValue(Registry.LocalMachine, subKey, "Name");
            if (fileLink != null && fileName != null)
            {
                string dispName, fileFULL;
                string[] keyField = new string[3];

                dispName = fileName + " " + subKey.Substring(subKey.IndexOf("Release") + 7, 5);
                // Drops the last backslash segment from Module, leaving the module's folder as the
                // stored path.
                fileFULL = fileLink.Remove(fileLink.LastIndexOf('\\'));

                if (subKey != null && dispName != null && fileFULL != null)
                {
                    keyField[0] = dispName;
                    keyField[1] = fileFULL;
                    keyField[2] = subKey;
                    Vars.thirdPartyList.Add(keyField);
                    Vars.thirdPartyCheck.Add(subKey.Substring(subKey.IndexOf("Release") + 7, 5));
                }
            }
        }
        /// <summary>
        /// Copies with overwrite. It tries the given source first, then the same path with every
        /// 'Support' replaced by 'en-us\Support', 'en-uk\Support', 'en-au\Support' and
        /// 'en-nz\Support', in that order; the first file that exists is the one copied. If none
        /// exists nothing is copied, and any I/O error is swallowed, so the caller gets no signal
        /// either way.
        /// </summary>
        private void fileCopy(string sourceFilename, string destFilename)
        {
            try
            {
                if (File.Exists(sourceFilename))
                {
                    File.Copy(sourceFilename, destFilename, true);
                }
                else if (File.Exists(sourceFilename.Replace("Support", @"en-us\Support")))
                {
                    File.Copy(sourceFilename.Replace("Support", @"en-us\Support"), destFilename, true);
                }
                else if (File.Exists(sourceFilename.Replace("Support", @"en-uk\Support")))
                {
                    File.Copy(sourceFilename.Replace("Support", @"en-uk\Support"), destFilename, true);
                }
                else if (File.Exists(sourceFilename.Replace("Support", @"en-au\Support")))
                {
                    File.Copy(sourceFilename.Replace("Support", @"en-au\Support"), destFilename, true);
                }
                else if (File.Exists(sourceFilename.Replace("Support", @"en-nz\Support")))
                {
                    File.Copy(sourceFilename.Replace("Support", @"en-nz\Support"), destFilename, true);
                }
            }
            catch
            {
            }
        }
        private void makelog()
        {
        }
        /// <summary>
        /// Applies the profile rewrite to the current user through doAllprofilesAdmin, then to each
        /// HKEY_USERS subkey through doAllprofilesLocalUsers. For a key spelled with 'Wow6432Node',
        /// both passes work on the key with that segment removed.
        /// </summary>
        private static void doAllprofiles(string keyName)
        {
            if (keyName.Contains("Wow6432Node"))
            {
                // Example: 'Software\Wow6432Node\V\v22' becomes 'Software\V\v22' for the current
                // user's pass.
                doAllprofilesAdmin(keyName.Replace("Wow6432Node\\", ""));
            }
            else
            {
                doAllprofilesAdmin(keyName);
            }
            RegistryKey all = Registry.Users;
            String[] users = all.GetSubKeyNames();

            // With no hives listed the method ends here; the current user's pass above has already
            // run.
            if (users.Length == 0)
            {
                return;
            }

            // Each HKEY_USERS subkey name becomes the first segment of every path read or written
            // for that user.
            foreach (string user in users)
            {
                // For a plain key the profiles come from user\key\Profiles; for a Wow6432Node key
                // the block below reads them from the stripped key instead.
                string[] profiles = RFunct.ReadSubKeys(Registry.Users, user + @"\" + keyName + @"\Profiles");
                if (!keyName.ToLower().Contains("wow6432node"))
                {
                    if (profiles != null)
                        doAllprofilesLocalUsers(profiles, user, keyName);
                }

                if (keyName.Contains("Wow6432Node"))
                {
                    string[] profiles2 = RFunct.ReadSubKeys(Registry.Users, user + @"\" + keyName.Replace("Wow6432Node\\", "") + @"\Profiles");
                    if (profiles2 != null)
                    {
                        doAllprofilesLocalUsers(profiles2, user, keyName.Replace("Wow6432Node\\", ""));
                    }
                }
                // Called for every listed user once its profiles are handled; the returned error
                // code is not read.
                RegUnLoadKey(HKEY_USERS, user);
            }

        }
        /// <summary>
        /// Rewrites each profile in list inside the hive strUser under HKEY_USERS. It puts
        /// Vars.IxdeRopath first in the product's search-path values and adds it to TRUSTEDPATHS
        /// for newer releases. Then, depending on Vars.IsRepairMode, it copies templates, records
        /// plot-file paths or deletes plot files. It works like doAllprofilesAdmin, with every path
        /// prefixed by strUser.
        /// </summary>
        private static void doAllprofilesLocalUsers(string[] list, string strUser, string keyName)
        {
            string buffer = string.Empty;
            string value;
            string pcpFolder = string.Empty;
            // FixedProfile\General sits beside Profiles rather than inside any one profile, so
            // VNEWINSTALL is written once per user, before the loop.
            string currentProfileValue = keyName + @"\FixedProfile\General";
            if (Vars.IsRepairMode != InstallMode.Install)
            {
                RFunct.WriteValue(Registry.Users, strUser + @"\" + currentProfileValue, "VNEWINSTALL", "0");
            }
            // pcpFolder is declared outside the loop, so a branch that does not read it keeps the
            // value from the previous profile; tempFolder is reset each time.
            foreach (string profile in list)
            {
                string tempFolder = string.Empty;
                string entry;
                buffer = strUser + @"\" + keyName + @"\Profiles\" + profile + @"\General";
                // All five list values sit under the profile's Config key; the plot folder comes
                // from its plot subkey.
                if (keyName.ToLower().Contains("progecad"))
                {
                    buffer = strUser + @"\" + keyName + @"\Profiles\" + profile + @"\Config";
                    tempFolder = RFunct.ReadValue(Registry.Users, buffer, "TEMPLATESPATH");
                    pcpFolder = RFunct.ReadValue(Registry.Users, buffer + @"\plot", "PrinterConfigFolder");

                    // A value missing from a profile is skipped by the null check below, so it
                    // stays absent rather than being created.
                    string[] entrys = new string[] { "Blocks", "Menu", "SRCHPATH", "BLOCKSPATH", "MENUPATH" };
                    foreach (string item in entrys)
                    {
                        entry = item;
                        try
                        {
                            value = RFunct.ReadValue(Registry.Users, buffer, entry);
                            if (value == null)
                            {
                                continue;
                            }
                            // Example of the ';' list rewrite with Vars.IxdeRopath 'D:\P':
                            // 'C:\A;;D:\Old\<caption>;C:\B' splits into three entries (the empty
                            // one is dropped). The entry containing Vars.vvscaption in any case is
                            // removed, giving ';C:\A;C:\B', and the result is 'D:\P;C:\A;C:\B'.
                            // When the tool path itself contains the caption, repeated runs
                            // therefore do not pile up copies.
                            string[] buf = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            string data = "";
                            foreach (string datas in buf)
                            {
                                if (!datas.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                                {
                                    data += ";" + datas;
                                }
                            }
                            data = Vars.IxdeRopath + data;
                            // A leading ';' remains only when Vars.IxdeRopath is empty; stripping
                            // it keeps the list from starting with an empty entry.
                            if (data.StartsWith(";")) data = data.Substring(1);
                            RFunct.WriteValue(Registry.Users, buffer, entry, data);
                            Class.LogBL.WriteLog("doAllprofilesLocalUsers writing registry " + Registry.Users.ToString() + " " + buffer + " " + entry + " " + data);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else if (keyName.ToLower().Contains("seltevel"))
                {
                    // The same rewrite on two values, with the template and plot folders read
                    // straight from Config as TemplatePath and PlotCfgPath.
                    buffer = strUser + @"\" + keyName + @"\Profiles\" + profile + @"\Config";
                    tempFolder = RFunct.ReadValue(Registry.Users, buffer, "TemplatePath");
                    pcpFolder = RFunct.ReadValue(Registry.Users, buffer, "PlotCfgPath");
                    string[] entrys = new string[] { "SRCHPATH", "BlocksPath" };
                    foreach (string item in entrys)
                    {
                        entry = item;
                        try
                        {
                            value = RFunct.ReadValue(Registry.Users, buffer, entry);
                            if (value == null)
                            {
                                continue;
                            }
                            string[] buf = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            string data = "";
                            foreach (string datas in buf)
                            {
                                if (!datas.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                                {
                                    data += ";" + datas;
                                }
                            }
                            data = Vars.IxdeRopath + data;
                            if (data.StartsWith(";")) data = data.Substring(1);
                            RFunct.WriteValue(Registry.Users, buffer, entry, data);
                            Class.LogBL.WriteLog("doAllprofilesLocalUsers writing registry " + Registry.Users.ToString() + " " + buffer + " " + entry + " " + data);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    // Default branch: values sit under the profile's General key, and the key test
                    // below picks the name of the list value.
                    tempFolder = RFunct.ReadValue(Registry.Users, buffer, "TemplatePath");
                    if (keyName.ToLower().Contains("zwcad"))
                        entry = "ZWCAD";
                    else
                        entry = "ACAD";
                    if (keyName.ToLower().Contains("zwcad"))
                    {
                        buffer = keyName + @"\Profiles\" + profile + @"\Config";
                        entry = "ZWCAD";
                        tempFolder = RFunct.ReadValue(Registry.CurrentUser, buffer, "Template");
                    }
                    else
                    {
                        entry = "ACAD";
                        // The plot folder is read from the user's hive; the template folder is
                        // read through Registry.CurrentUser with the same user-prefixed path.
                        pcpFolder = RFunct.ReadValue(Registry.Users, buffer, "PrinterConfigDir");
                        tempFolder = RFunct.ReadValue(Registry.CurrentUser, buffer, "TemplatePath");
                    }

                    try
                    {
                        value = RFunct.ReadValue(Registry.Users, buffer, entry);
                        // If the value is missing, Split throws; the catch shows the message, and
                        // the profile still goes on to the TRUSTEDPATHS and file steps.
                        string[] buf = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        string data = "";
                        string data2 = "";

                        foreach (string datas in buf)
                        {
                            data2 = datas;
                            if (data2.Contains("appdata"))
                            {
                                data2 = "%USERPROFILE%" + data2.Substring(data2.IndexOf("\\appdata\\"));
                            }
                            if (!data2.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                            {
                                data += ";" + data2;
                            }
                        }
                        data = Vars.IxdeRopath + data;
                        if (data.StartsWith(";")) data = data.Substring(1);
                        RFunct.WriteValue(Registry.Users, buffer, entry, data);
                        Class.LogBL.WriteLog("doAllprofilesLocalUsers writing registry " + Registry.CurrentUser.ToString() + " " + buffer + " " + entry + " " + data);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Vars.vvsdirektVersion);
                    }

                    // Release test on the lowercased key: R19.1 and R20 through R24 also get the
                    // tool folder in TRUSTEDPATHS. For example, '...\R18.2' skips this step and
                    // '...\R24.1' runs it.
                    if (keyName.ToLower().Contains("r19.1") || keyName.ToLower().Contains("r20") || keyName.ToLower().Contains("r21") || keyName.ToLower().Contains("r22") || keyName.ToLower().Contains("r23") || keyName.ToLower().Contains("r24"))
                    {
                        //Copy TrustedPaths
                        buffer = strUser + @"\" + keyName + @"\Profiles\" + profile + @"\Variables";
                        try
                        {
                            // A profile without TRUSTEDPATHS gets the tool folder as its only
                            // entry; an existing value gets the same appdata and caption rewrite
                            // as the search path.
                            value = RFunct.ReadValue(Registry.Users, buffer, "TRUSTEDPATHS");
                            if (value == null)
                            {
                                RFunct.WriteValue(Registry.Users, buffer, "TRUSTEDPATHS", Vars.IxdeRopath);
                            }
                            else
                            {
                                string[] buf = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                string data = "";
                                string data2 = "";

                                foreach (string datas in buf)
                                {
                                    data2 = datas;
                                    if (data2.Contains("appdata"))
                                    {
                                        data2 = "%USERPROFILE%" + data2.Substring(data2.IndexOf("\\appdata\\"));
                                    }
                                    if (!data2.ToUpper().Contains(Vars.vvscaption.ToUpper()))
                                    {
                                        data += ";" + data2;
                                    }
                                }
                                data = Vars.IxdeRopath + data;
                                if (data.StartsWith(";")) data = data.Substring(1);
                                RFunct.WriteValue(Registry.Users, buffer, "TRUSTEDPATHS", data);
                                Class.LogBL.WriteLog("doAllprofilesLocalUsers writing registry TRUSTEDPATHS" + Registry.Users.ToString() + " " + buffer + " TRUSTEDPATHS " + data);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Vars.vvsdirektVersion);
                        }
                    }
                }

                // Runs in every mode but Install when this profile's template folder is not empty.
                // Each of the three .dwt files is copied only if it exists in Vars.IxdeRopath,
                // creating the target folder and overwriting the file. tempFolder is used whole
                // here, without splitting on ';'.
                if ((tempFolder != string.Empty) && (Vars.IsRepairMode != InstallMode.Install))
                {
                    try
                    {
                        FileInfo fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo.dwt");
                        FileInfo fiD = new FileInfo(tempFolder + @"\IxdeRo.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                        fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo_BEAst.dwt");
                        fiD = new FileInfo(tempFolder + @"\IxdeRo_BEAst.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                        fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo MEGA PDF_Template.dwt");
                        fiD = new FileInfo(tempFolder + @"\IxdeRo MEGA PDF_Template.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Repair mode only records the three plot-config paths in Vars.PrintConfigFiles
                // and creates the first folder; the files themselves are not written here. Only
                // the first ';' entry of the plot folder value is used, so 'C:\Plot;D:\More' gives
                // 'C:\Plot'.
                if (pcpFolder != null && pcpFolder != string.Empty && Vars.IsRepairMode == InstallMode.Repair)
                {
                    try
                    {
                        ObreRo.Class.LogBL.WriteLog(pcpFolder);
                        string[] bufpath = pcpFolder.Split(new char[] { ';' });
                        if (bufpath.Length == 0)
                            return;
                        string folderPath = bufpath[0];
                        FileInfo fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF ACAD.pc3");
                        if (!fiD.Directory.Exists)
                        {
                            fiD.Directory.Create();
                        }
                        // Each Add has its own catch, so a failure on one path does not stop the
                        // others from being recorded.
                        try
                        {
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            fiD = new FileInfo(folderPath + @"\PMP Files\IxdeRo DWG To MEGA PDF ACAD.pmp");
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF BCAD.pc3");
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (pcpFolder != null && pcpFolder != string.Empty && Vars.IsRepairMode == InstallMode.UnInstall)
                {
                    // In UnInstall mode the three files are deleted if present, followed by every
                    // 'IxdeRo PDF Writer*.pc3'; fiD then points at the BCAD file in folderPath, so
                    // its Directory is the plot folder itself.
                    try
                    {
                        ObreRo.Class.LogBL.WriteLog(pcpFolder);
                        string[] bufpath = pcpFolder.Split(new char[] { ';' });
                        if (bufpath.Length == 0)
                            return;
                        string folderPath = bufpath[0];
                        FileInfo fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF ACAD.pc3");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        fiD = new FileInfo(folderPath + @"\PMP Files\IxdeRo DWG To MEGA PDF ACAD.pmp");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF BCAD.pc3");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        try
                        {
                            // Directory.GetFiles treats '*' as any run of characters; a failure
                            // here is ignored, and the earlier deletes stand.
                            FileInfo[] list2 = fiD.Directory.GetFiles("IxdeRo PDF Writer*.pc3");
                            foreach (FileInfo fitemp in list2)
                            {
                                fitemp.Delete();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same profile rewrite as doAllprofilesLocalUsers to HKEY_CURRENT_USER, using
        /// keyName directly. doAllprofiles passes it the key with 'Wow6432Node\' removed.
        /// </summary>
        private static void doAllprofilesAdmin(string keyName)
        {

            // A product this user has never run has no Profiles key; a null list ends the method
            // before VNEWINSTALL is written.
            string[] list = RFunct.ReadSubKeys(Registry.CurrentUser, keyName + @"\Profiles");
            if (list == null)
                return;
            string buffer, profile, entry;
            string tempFolder = string.Empty;
            string pcpFolder = string.Empty;
            string currentProfileValue = keyName + @"\FixedProfile\General";
            if (Vars.IsRepairMode != InstallMode.Install)
            {
                RFunct.WriteValue(Registry.CurrentUser, currentProfileValue, "VNEWINSTALL", "0");
            }

            foreach (string curProfile in list)
            {
                // profile starts as the General key path and is replaced by the Config or
                // Variables path wherever a branch needs one.
                profile = keyName + @"\Profiles\" + curProfile + @"\General";

                if (keyName.ToLower().Contains("progecad"))
                {
                    profile = keyName + @"\Profiles\" + curProfile + @"\Config";
                    tempFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "TEMPLATESPATH");
                    pcpFolder = RFunct.ReadValue(Registry.CurrentUser, profile + @"\plot", "PrinterConfigFolder");

                    string[] entrys = new string[] { "Blocks", "Menu", "SRCHPATH", "BLOCKSPATH", "MENUPATH" };
                    foreach (string item in entrys)
                    {
                        entry = item;
                        try
                        {
                            // A missing value throws on Split, and the catch moves to the next
                            // entry name, so absent values stay absent.
                            buffer = RFunct.ReadValue(Registry.CurrentUser, profile, entry);
                            string[] buf = buffer.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            string data = "";
                            foreach (string datas in buf)
                            {
                                if (!datas.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                                {
                                    data += ";" + datas;
                                }
                            }
                            data = Vars.IxdeRopath + data;
                            if (data.StartsWith(";")) data = data.Substring(1);
                            RFunct.WriteValue(Registry.CurrentUser, profile, entry, data);
                            Class.LogBL.WriteLog("doAllprofilesAdmin writing registry " + Registry.CurrentUser.ToString() + " " + profile + " " + entry + " " + data);
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                    }
                }
                else if (keyName.ToLower().Contains("seltevel"))
                {
                    // Same two values and folder names as the per-user version, all read from
                    // Config under HKEY_CURRENT_USER.
                    profile = keyName + @"\Profiles\" + curProfile + @"\Config";
                    tempFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "TemplatePath");
                    pcpFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "PlotCfgPath");
                    string[] entrys = new string[] { "SRCHPATH", "BlocksPath" };
                    foreach (string item in entrys)
                    {
                        entry = item;
                        try
                        {
                            buffer = RFunct.ReadValue(Registry.CurrentUser, profile, entry);
                            if (buffer == null)
                            {
                                continue;
                            }
                            string[] buf = buffer.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            string data = "";
                            foreach (string datas in buf)
                            {
                                if (!datas.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                                {
                                    data += ";" + datas;
                                }
                            }
                            data = Vars.IxdeRopath + data;
                            if (data.StartsWith(";")) data = data.Substring(1);
                            RFunct.WriteValue(Registry.CurrentUser, profile, entry, data);
                            Class.LogBL.WriteLog("doAllprofilesAdmin writing registry " + Registry.CurrentUser.ToString() + " " + profile + " " + entry + " " + data);
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    tempFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "TemplatePath");
                    if (keyName.ToLower().Contains("zwcad"))
                        entry = "ZWCAD";
                    else
                        entry = "ACAD";
                    if (keyName.ToLower().Contains("zwcad"))
                    {
                        profile = keyName + @"\Profiles\" + curProfile + @"\Config";
                        entry = "ZWCAD";
                        tempFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "Template");
                    }
                    else
                    {
                        entry = "ACAD";
                        pcpFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "PrinterConfigDir");
                        tempFolder = RFunct.ReadValue(Registry.CurrentUser, profile, "TemplatePath");
                    }
                    // Unlike the per-user version, an error in this rewrite is swallowed without a
                    // message box.
                    try
                    {
                        buffer = RFunct.ReadValue(Registry.CurrentUser, profile, entry);
                        string[] buf = buffer.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        string data = "";
                        string data2 = "";
                        foreach (string datas in buf)
                        {
                            data2 = datas;
                            if (data2.Contains("appdata"))
                            {
                                data2 = "%USERPROFILE%" + data2.Substring(data2.IndexOf("\\appdata\\"));
                            }
                            if (!data2.ToUpper().Contains(Vars.vvscaption.ToUpper() ?? ""))
                            {
                                data += ";" + data2;
                            }
                        }
                        data = Vars.IxdeRopath + data;
                        if (data.StartsWith(";")) data = data.Substring(1);
                        RFunct.WriteValue(Registry.CurrentUser, profile, entry, data);
                        Class.LogBL.WriteLog("doAllprofilesAdmin writing registry " + Registry.CurrentUser.ToString() + " " + profile + " " + entry + " " + data);
                    }
                    catch (Exception ex)
                    {
                    }

                    // Same release test and TRUSTEDPATHS handling as doAllprofilesLocalUsers,
                    // applied to the current user's Variables key.
                    if (keyName.ToLower().Contains("r19.1") || keyName.ToLower().Contains("r20") || keyName.ToLower().Contains("r21") || keyName.ToLower().Contains("r22") || keyName.ToLower().Contains("r23") || keyName.ToLower().Contains("r24"))
                    {
                        //Copy TrustedPaths
                        profile = keyName + @"\Profiles\" + curProfile + @"\Variables";
                        try
                        {
                            buffer = RFunct.ReadValue(Registry.CurrentUser, profile, "TRUSTEDPATHS");
                            if (buffer == null)
                            {
                                RFunct.WriteValue(Registry.CurrentUser, profile, "TRUSTEDPATHS", Vars.IxdeRopath);
                            }
                            else
                            {
                                string[] buf = buffer.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                string data = "";
                                string data2 = "";
                                foreach (string datas in buf)
                                {
                                    data2 = datas;
                                    if (data2.Contains("appdata"))
                                    {
                                        data2 = "%USERPROFILE%" + data2.Substring(data2.IndexOf("\\appdata\\"));
                                    }
                                    if (!data2.ToUpper().Contains(Vars.vvscaption.ToUpper()))
                                    {
                                        data += ";" + data2;
                                    }
                                }
                                data = Vars.IxdeRopath + data;
                                if (data.StartsWith(";")) data = data.Substring(1);
                                RFunct.WriteValue(Registry.CurrentUser, profile, "TRUSTEDPATHS", data);
                                Class.LogBL.WriteLog("doAllprofilesAdmin writing registry TRUSTEDPATHS" + Registry.CurrentUser.ToString() + " " + profile + " TRUSTEDPATHS " + data);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Vars.vvsdirektVersion);
                        }
                    }
                }

                // Unlike the per-user version, the template value is split on ';' and only its
                // first folder is used, so 'C:\T1;C:\T2' copies into 'C:\T1'.
                if ((tempFolder != string.Empty) && (Vars.IsRepairMode != InstallMode.Install))
                {
                    try
                    {
                        string[] bufpath = tempFolder.Split(new char[] { ';' });
                        if (bufpath.Length == 0)
                            return;
                        tempFolder = bufpath[0];
                        FileInfo fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo.dwt");
                        FileInfo fiD = new FileInfo(tempFolder + @"\IxdeRo.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                        fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo_BEAst.dwt");
                        fiD = new FileInfo(tempFolder + @"\IxdeRo_BEAst.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                        fiS = new FileInfo(Vars.IxdeRopath + @"\IxdeRo MEGA PDF_Template.dwt");
                        fiD = new FileInfo(tempFolder + @"\IxdeRo MEGA PDF_Template.dwt");
                        if (fiS.Exists)
                        {
                            if (!fiD.Directory.Exists)
                            {
                                fiD.Directory.Create();
                            }
                            fiS.CopyTo(fiD.FullName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Repair mode records the plot paths as in doAllprofilesLocalUsers. Because
                // pcpFolder is declared outside the loop, a profile whose branch reads no plot
                // folder uses the previous profile's value.
                if (pcpFolder != null && pcpFolder != string.Empty && Vars.IsRepairMode == InstallMode.Repair)
                {
                    try
                    {
                        ObreRo.Class.LogBL.WriteLog(pcpFolder);
                        string[] bufpath = pcpFolder.Split(new char[] { ';' });
                        if (bufpath.Length == 0)
                            return;
                        string folderPath = bufpath[0];
                        FileInfo fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF ACAD.pc3");
                        if (!fiD.Directory.Exists)
                        {
                            fiD.Directory.Create();
                        }
                        try
                        {
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            fiD = new FileInfo(folderPath + @"\PMP Files\IxdeRo DWG To MEGA PDF ACAD.pmp");
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF BCAD.pc3");
                            Vars.PrintConfigFiles.Add(fiD.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (pcpFolder != null && pcpFolder != string.Empty && Vars.IsRepairMode == InstallMode.UnInstall)
                {
                    // UnInstall deletes the same three plot files and the 'IxdeRo PDF Writer*.pc3'
                    // matches as for other users.
                    try
                    {
                        ObreRo.Class.LogBL.WriteLog(pcpFolder);
                        string[] bufpath = pcpFolder.Split(new char[] { ';' });
                        if (bufpath.Length == 0)
                            return;
                        string folderPath = bufpath[0];
                        FileInfo fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF ACAD.pc3");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        fiD = new FileInfo(folderPath + @"\PMP Files\IxdeRo DWG To MEGA PDF ACAD.pmp");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        fiD = new FileInfo(folderPath + @"\IxdeRo DWG To MEGA PDF BCAD.pc3");
                        if (fiD.Exists)
                        {
                            File.Delete(fiD.FullName);
                        }
                        try
                        {
                            // fiD still refers to the BCAD file, so this scans the first plot
                            // folder; a failure leaves the earlier deletions in place.
                            FileInfo[] list2 = fiD.Directory.GetFiles("IxdeRo PDF Writer*.pc3");
                            foreach (FileInfo fitemp in list2)
                            {
                                fitemp.Delete();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }
    }

}
