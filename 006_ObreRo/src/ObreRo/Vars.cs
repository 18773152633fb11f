/*
 * Values shared by the installer, the maintenance window, the repair and the cleanup: the product's
 * names and version, its settings key, the chosen install folder and CAD product, and the licence
 * values carried over from an older installation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Principal;

namespace ObreRo
{
    public static class Vars
    {
        public static string vvsfilename = "IxdeRoVVS";
        public static string vvscaption = "IxdeRo VVS";
        public static string vvsdirektWithoutVersion = "IxdeRo VVS Ver";
        public static string SetupVersion = "4.24.02";
        public static string vvsdirektVersion = vvsdirektWithoutVersion + " " + SetupVersion;
        public static string[] vvsdirektVersionPrevious = new string[] { vvsdirektWithoutVersion + " 3.21.01", vvsdirektWithoutVersion + " 3.22.01", vvsdirektWithoutVersion + " 4.23.02" };
        public static string DisplayVersion = SetupVersion;
        public static string setupname = "ObreRo";
        public static string HKEY_CURRENT_USER_SETTINGS_BASE = "Software\\" + vvsfilename + "\\Settings";
        public static string HKEY_CURRENT_USER_SETTINGS = HKEY_CURRENT_USER_SETTINGS_BASE + "\\" + SetupVersion;
        public static string ConfigCompileDate = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("yyyy-MM-dd");
        public static string CompanyName = "IxdeRo";
        public static string TeamViewerLink = "www.ixdero.example";
        public static string supportEmail = "support@ixdero.example";
        public static string ProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        public static string Windows = Path.GetPathRoot(ProgramData);
        public static bool Is64BitOperatingSystem = Environment.Is64BitOperatingSystem;

        public static string IxdeRopath = "";
        public static string UnInstalledIxdeRoPath;
        public static string RepairPath;
        public static string RepairRegKey;
        public static string ProductToRepair;
        public static InstallMode IsRepairMode = InstallMode.Install;
        public static ArrayList acadList = new ArrayList();
        public static ArrayList checkedIndex = new ArrayList();
        public static ArrayList thirdPartyList = new ArrayList();
        public static ArrayList thirdPartyCheck = new ArrayList();
        public static List<string> PrintConfigFiles = new List<string>();
        public static string InstalledProductName;
        public static string InstalledCurrentCADProductPath;
        public static string RegisteredProductName;
        public static string AlreadyRegistered;

        public static string InstallDate;
        public static string UseDate;
        public static string CopiedFrom;
        public static string SerialKey1xy;
        public static string SerialKey2xy;
        public static string SerialKey4xy;
        public static string DaysLeft2xy;
        public static string DisplayVersion2xy;
        public static string DaysLeftInfoText;
        public static bool DaysLeftInfoVisible;
        public static bool IsInstalledVersionis1xy;
        public static bool IsInstalledVersionis2xy;
        public static bool IsInstalledVersionis3xy;
        public static bool IsManualExport;
        public static bool UnInstallResult;
        public static bool cutepdfistalled;

        // The cleanup window and its progress bar are kept as objects, so that Vars loads where WPF
        // is missing (Mono); only the accessors name the WPF types.
        private static object cleanupwindow;
        private static object cleanupprogressbar;

        public static CleanupWPF cleanupwpf
        {
            get { return (CleanupWPF)cleanupwindow; }
            set { cleanupwindow = value; }
        }

        public static System.Windows.Controls.ProgressBar progressbar
        {
            get { return (System.Windows.Controls.ProgressBar)cleanupprogressbar; }
            set { cleanupprogressbar = value; }
        }

        public static string Encrypt(string value)
        {
            return VVSDirectUI.GblVal.Encrypt(value);
        }

        public static string Dycrypt(string value)
        {
            return VVSDirectUI.GblVal.Dycrypt(value);
        }

        public static string GetUserAppDataPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        /// <summary>
        /// The SID of the user running the program, the name of that user's key under HKEY_USERS.
        /// Where the platform gives no SID (Mono), the user name stands in for it.
        /// </summary>
        public static string getSID()
        {
            try
            {
                return WindowsIdentity.GetCurrent().User.Value;
            }
            catch (Exception)
            {
                return Environment.UserName;
            }
        }
    }
}
