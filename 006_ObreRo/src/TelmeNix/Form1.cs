/*
 * Removes per-user leftovers of CAD add-on products from HKEY_CURRENT_USER and reports each
 * outcome as a string rather than throwing. Every frmMain method here uses GblVal.filename to
 * choose its work, either directly or as a key into the GblVal hashtables, so filename and the
 * tables Registryvariable and Productcaption must be set before any of them runs.
 * btnResetEnv_Click asks Regfun for the profile paths under known AutoCAD, progeCAD and SelteVel
 * registry roots and deletes one named variable from each. RemoveHKUserSoftware deletes
 * product-prefixed values directly under HKCU\Software. GblVal holds that shared static state for
 * the whole form.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using ObreRo;
using System.Net.NetworkInformation;
using System.Resources;


using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Controls;
using Application = System.Windows.Forms.Application;

namespace TelmeNix
{
    public partial class frmMain
    {
        /// <summary>
        /// Hands off to a product-specific removal routine chosen by the lower-cased
        /// GblVal.filename and passes its string result through unchanged. A name matching none of
        /// the three cases gives "false". A null filename makes ToLower throw, which the catch
        /// turns into "error".
        /// </summary>
        private string RemoveFilesFromCadApp()
        {
            try
            {
                switch (GblVal.filename.ToLower())
                {

                    case "ixderovvs":
                        return RemoveFilesFromCADproductPath_VVSm();

                    case "ixderoellt":
                        return RemoveFilesFromCADproductPath_EL_LTm();
                    case "ixderotele":
                        return RemoveFilesFromCADproductPath_TELEm();

                }



            }
            catch (Exception ex)
            {
                // Any exception thrown inside the chosen routine also lands here, so that
                // routine's failure shows up as "error" plus a log line.
                appendlog("removed files from CAD app " + ex.Message + " " + ex.StackTrace);
                return "error";
            }
            return "false";
        }



        /// <summary>
        /// Takes no event arguments and returns a string, so it is called directly rather than
        /// wired to a button. It deletes the product's variable from every profile key found and
        /// returns "true" if at least one deletion worked, "false" if none did, or "error" if the
        /// setup before the loop failed.
        /// </summary>
        private string btnResetEnv_Click()
        {
            bool resetsuccessfull = false;
            ArrayList list = new ArrayList();
            try
            {
                // Hashtable returns null for a missing key, so a filename absent from
                // Registryvariable makes ToString throw here; the outer catch then returns "error"
                // before any key is touched.
                string variablename = GblVal.Registryvariable[GblVal.filename].ToString();

                string[] cpRegRootACAD = new string[] {

                                                        @"SOFTWARE\Autodesk\AutoCAD\R18.2",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R19.0",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R19.1",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R20.0",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R20.1",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R21.0",
                                                        @"SOFTWARE\Autodesk\AutoCAD\R22.0",

                                                        @"SOFTWARE\Wow6432Node\ProgeCAD\progeCAD\R13",
                                                        @"SOFTWARE\Wow6432Node\ProgeCAD\progeCAD\R14",
                                                        @"SOFTWARE\Wow6432Node\ProgeCAD\progeCAD\R15",
                                                        @"SOFTWARE\Wow6432Node\ProgeCAD\progeCAD\R16",
                                                        @"SOFTWARE\Wow6432Node\PSOFT\progeCAD x86\R18",
                                                        @"SOFTWARE\Wow6432Node\PSOFT\progeCAD x86\R19",
                                                        @"SOFTWARE\Wow6432Node\PSOFT\progeCAD x86\R20",

                                                        @"SOFTWARE\ProgeCAD\progeCAD\R13",
                                                        @"SOFTWARE\ProgeCAD\progeCAD\R14",
                                                        @"SOFTWARE\ProgeCAD\progeCAD\R15",
                                                        @"SOFTWARE\ProgeCAD\progeCAD\R16",
                                                        @"SOFTWARE\PSOFT\progeCAD x64\R18",
                                                        @"SOFTWARE\PSOFT\progeCAD x86\R18",
                                                        @"SOFTWARE\PSOFT\progeCAD x64\R19",
                                                        @"SOFTWARE\PSOFT\progeCAD x86\R19",
                                                        @"SOFTWARE\PSOFT\progeCAD x64\R20",
                                                        @"SOFTWARE\PSOFT\progeCAD x86\R20",
                                                        @"SOFTWARE\PSOFT\progeCAD x64\R21",
                                                        @"SOFTWARE\PSOFT\progeCAD x86\R21",
                                                        @"SOFTWARE\PSOFT\progeCAD x64\R22",

                                                        @"Software\Bricsys\SelteVel\v16x64",
                                                        @"Software\Bricsys\SelteVel\v16x86",
                                                        @"Software\Bricsys\SelteVel\v16",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v16x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v16x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v16",

                                                        @"Software\Bricsys\SelteVel\v17x64",
                                                        @"Software\Bricsys\SelteVel\v17x86",
                                                        @"Software\Bricsys\SelteVel\v17",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v17x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v17x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v17",

                                                        @"Software\Bricsys\SelteVel\v18x64",
                                                        @"Software\Bricsys\SelteVel\v18x86",
                                                        @"Software\Bricsys\SelteVel\v18",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v18x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v18x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v18",
                                                        
                                                        @"Software\Bricsys\SelteVel\v19x64",
                                                        @"Software\Bricsys\SelteVel\v19x86",
                                                        @"Software\Bricsys\SelteVel\v19",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v19x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v19x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v19",

                                                        @"Software\Bricsys\SelteVel\v20x64",
                                                        @"Software\Bricsys\SelteVel\v20x86",
                                                        @"Software\Bricsys\SelteVel\v20",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v20x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v20x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v20",

                                                        @"Software\Bricsys\SelteVel\v21x64",
                                                        @"Software\Bricsys\SelteVel\v21x86",
                                                        @"Software\Bricsys\SelteVel\v21",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v21x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v21x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v21",

                                                        @"Software\Bricsys\SelteVel\v22x64",
                                                        @"Software\Bricsys\SelteVel\v22x86",
                                                        @"Software\Bricsys\SelteVel\v22",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v22x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v22x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v22",

                                                        @"Software\Bricsys\SelteVel\v23x64",
                                                        @"Software\Bricsys\SelteVel\v23x86",
                                                        @"Software\Bricsys\SelteVel\v23",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v23x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v23x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v23",

                                                        @"Software\Bricsys\SelteVel\v24x64",
                                                        @"Software\Bricsys\SelteVel\v24x86",
                                                        @"Software\Bricsys\SelteVel\v24",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v24x64",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v24x86",
                                                        @"Software\Wow6432Node\Bricsys\SelteVel\v24"

         };

                // Any filename containing "lt" in any case swaps the whole root list for the
                // AutoCAD LT roots, so no progeCAD or SelteVel roots are searched for those
                // products.
                if (GblVal.filename.ToLower().Contains("lt"))
                {
                    cpRegRootACAD = new string[] {
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R18",
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R20",
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R21",
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R22",
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R23",
                                        @"SOFTWARE\Autodesk\AutoCAD LT\R24"


         };
                }
                Regfun r = new Regfun();
                foreach (string item in cpRegRootACAD)
                {
                    ArrayList list3 = new ArrayList();
                    // Regfun fills list3 with one entry per profile found under this root. Each
                    // entry is cast to string[], and its third element is used as a key path
                    // relative to HKEY_CURRENT_USER.
                    r.doAutoCADReturn(item, ref list3);

                    foreach (var items2 in list3)
                    {
                        string[] newarr = (string[])items2;
                        string regEntry2clear = newarr[2];
                        // Entries whose third element is null are skipped and add nothing to the
                        // result list.
                        if (regEntry2clear != null)
                        {
                            bool errorinbrach = false;
                            try
                            {

                                RegistryKey rk = null;

                                // SelteVel profiles keep the variable under an Environment subkey,
                                // while the others keep it under FixedProfile\General. Both are
                                // opened writable so DeleteValue is allowed.
                                if (regEntry2clear.ToLower().Contains("seltevel"))
                                {
                                    rk = Registry.CurrentUser.OpenSubKey(regEntry2clear + @"\Environment", true);
                                }
                                else
                                {
                                    rk = Registry.CurrentUser.OpenSubKey(regEntry2clear + @"\FixedProfile\General", true);

                                }

                                // The using statement accepts a null key and disposes nothing in
                                // that case. Its body is the null check that follows, so a missing
                                // subkey adds nothing to the result list.
                                using (rk)
                                if (rk != null)
                                {
                                    // This scan only logs and sets errorinbrach. It compares the
                                    // lower-cased value name against variablename as stored, so a
                                    // match needs variablename to already be lower case.
                                    foreach (string valuename in rk.GetValueNames())
                                    {
                                        if (valuename.ToLower() == variablename)
                                        {
                                            appendlog("variable found " + valuename + " in " + rk);
                                            errorinbrach = true;
                                        }
                                    }
                                    try
                                    {
                                        // The deletion is tried whether or not the scan matched.
                                        // When the value does not exist, RegistryKey.DeleteValue
                                        // throws, and the catch below records the outcome.
                                        rk.DeleteValue(variablename);
                                        resetsuccessfull = true;
                                        // bool.ToString() yields "True" with a capital T, which is
                                        // why the final check accepts both spellings.
                                        list.Add(resetsuccessfull.ToString());
                                    }
                                    catch (Exception ex)
                                    {
                                        appendlog("btnResetEnv_Click Ln 3081" + ex.Message + " " + ex.StackTrace);
                                        // The entry is "error" when the scan saw the name but the
                                        // deletion still failed, and "false" when the name was not
                                        // seen at all.
                                        list.Add(errorinbrach ? "error" : "false");
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                appendlog("btnResetEnv_Click " + regEntry2clear + " " + ex.Message + " " + ex.StackTrace);
                                // A failure while opening one profile key is contained here, so
                                // the remaining profiles and roots are still processed.
                                list.Add("error");
                            }

                        }


                    }
                }
            }
            catch (Exception ex)
            {
                appendlog("btnResetEnv_Click " + ex.Message + " " + ex.StackTrace);
                return "error";
            }

            // Only one success is needed. For example, a list of "True", "false", "error" gives
            // "true", while "false", "error" gives "false". The "false" and "error" entries never
            // change the result on their own.
            return list.Contains("true") || list.Contains("True") ? "true" : "false";
        }

        private void radioAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            // GblVal.IsManualProcess is cleared only after Form1_Load_Auto returns, so that call
            // still sees the previous value of the flag.
            Form1_Load_Auto();
            GblVal.IsManualProcess = false;
        }

        private void btnUnloadMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns a status fragment with a leading space: " not found" when HKCU\Software cannot
        /// be opened, " removed" after the scan, or " error" with exception details. The " removed"
        /// text comes back even when no value matched.
        /// </summary>
        private string RemoveHKUserSoftware()
        {
            try
            {
                string rootPath = @"Software";
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(rootPath, true))
                {
                    if (rk == null)
                    {
                        return " not found";
                    }
                    // These are values stored directly on the Software key, not its subkeys.
                    // GetValueNames returns an array, so deleting values inside the loop does not
                    // disturb the iteration.
                    string[] subVal = rk.GetValueNames();

                    foreach (string item in subVal)
                    {
                        // The match prefix is the product caption in lower case with "1.0.0" cut
                        // out. For example, a caption "Abc 1.0.0" becomes "abc ", which matches a
                        // value named "ABC settings" because the value name is also lower-cased. A
                        // filename missing from Productcaption makes ToString throw, and that is
                        // reported through the catch.
                        if (item.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower().Replace("1.0.0", string.Empty)))
                        {
                            // Both "LT" checks are case-sensitive. A matching value that contains
                            // "LT" is deleted only when filename also contains "LT". A matching
                            // value without "LT" is deleted by the else branch whatever the
                            // filename is.
                            if (GblVal.filename.Contains("LT") && item.Contains("LT"))
                            {
                                rk.DeleteValue(item);
                            }
                            else if (!item.Contains("LT"))
                            {
                                rk.DeleteValue(item);
                            }
                        }
                    }
                    return " removed";
                }
            }
            catch (Exception ex)
            {
                // Errors are returned as text rather than logged, so the caller must show or
                // record the string itself.
                return " error " + ex.Message + " " + ex.StackTrace;
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Result record for a removal step, holding the outcome, a reason text and the product it
        /// concerns.
        /// </summary>
        private class RemoveFromControlPanel
        {
            public bool success { get; set; }
            public string reason { get; set; }
            public string product { get; set; }
        }

        /// <summary>
        /// Outcome and reason text for a removal step; it has the same shape as RemoveFileResult.
        /// </summary>
        private class RemoveLicenseResult
        {
            public bool success { get; set; }
            public string reason { get; set; }
        }

        private class RemoveFileResult
        {
            public bool success { get; set; }
            public string reason { get; set; }
        }


    }

    /// <summary>
    /// Process-wide static state shared by the form's methods. Several of the tables are keyed by
    /// filename.
    /// </summary>
    public static class GblVal
    {
        public static string CADprogramTobeClosed { get; set; }
        public static bool IsCADClosed { get; set; }
        public static bool IsFilesClosed { get; set; }
        public static bool SearchPathFound { get; set; }
        public static bool UserLoggedIn { get; set; }
        /// <summary>
        /// The hashtable backing fields start out null, so indexing any of the tables before it is
        /// assigned throws a NullReferenceException.
        /// </summary>
        private static Hashtable guids;
        public static string RegistryKey;
        public static Hashtable Guids
        {
            get { return guids; }
            set { guids = value; }
        }
        public static bool IsSelnonia { get; set; }
        private static Hashtable productversion;
        public static string InstalledCurrentCADProductPath;
        public static string InstalledProductName;

        public static string pslpath = @"";
        public static Hashtable Productversion
        {
            get { return productversion; }
            set { productversion = value; }
        }
        public static string selectedVersion { get; set; }
        /// <summary>
        /// Current product key. It is lower-cased for the switch in RemoveFilesFromCadApp, but used
        /// as-is for hashtable lookups, so the stored tables must use exactly this spelling.
        /// </summary>
        public static string filename;
        private static Hashtable registryvariable;
        /// <summary>
        /// Maps each product key to the registry value name that btnResetEnv_Click deletes from
        /// every CAD profile.
        /// </summary>
        public static Hashtable Registryvariable
        {
            get { return registryvariable; }
            set { registryvariable = value; }
        }
        public static Hashtable ProductCaptionFolder { get; set; }

        private static Hashtable productcaption;
        /// <summary>
        /// Maps each product key to a caption whose lower-cased form, with "1.0.0" removed, is the
        /// prefix RemoveHKUserSoftware matches.
        /// </summary>
        public static Hashtable Productcaption

        {
            get { return productcaption; }
            set { productcaption = value; }
        }
        private static Hashtable menugroupname;
        public static Hashtable Menugroupname
        {
            get { return menugroupname; }
            set { menugroupname = value; }
        }

        public static string caption = "TelmeNix";
        /// <summary>
        /// Static fields are initialised in the order they are written, so ProgramData must stay
        /// above Windows. If ALLUSERSPROFILE is unset or read too late, DirectoryInfo receives null
        /// and the class fails to initialise.
        /// </summary>
        public static string ProgramData = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
        /// <summary>
        /// Root of the drive holding the all-users profile folder. For example, a profile path of
        /// "D:\ProgramData" gives "D:\".
        /// </summary>
        public static string Windows = new DirectoryInfo(ProgramData).Root.FullName;
        public static bool IsManualProcess = false;



    }

}
