/*
 * The cleanup's own state and the helpers its steps call: the product tables filled on load, the
 * registry removal helpers, the lock check of the install folder, the CAD product paths, and the
 * removal of this add-on's files from the CAD product folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ObreRo;

namespace TelmeNix
{
    public partial class frmMain : DispatcherProgress
    {
        public CheckedListBox uninstallprograms;
        string keyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        DirectoryInfo ixderodir;
        /// <summary>
        /// Registry key paths of the installed CAD products, appended to by DoReg and read by
        /// getCADprogramPaths, which skips null entries.
        /// </summary>
        List<string> keylist = new List<string>();
        /// <summary>
        /// Starts with a single entry naming the menu-unload step.
        /// </summary>
        List<string> selecteditems = new List<string> { "Unload Menus from CAD application [Path must be selected]" };
        /// <summary>
        /// Index of the tab page last left, set by tabControl1_Deselected.
        /// </summary>
        int previousIndex;

        public void Form1_Load(object sender, EventArgs e)
        {
            Form1_Load_Auto();
        }

        /// <summary>Fills the product tables for this add-on and collects the CAD products' registry keys.</summary>
        void Form1_Load_Auto()
        {
            // Every table is keyed by Vars.vvsfilename, so lookups such as
            // GblVal.Productcaption[GblVal.filename] find an entry only while GblVal.filename
            // holds that same value; a Hashtable returns null for any other key.
            GblVal.filename = Vars.vvsfilename;
            // Guids starts empty; nothing is added to it here.
            GblVal.Guids = new Hashtable();
            GblVal.Productcaption = new Hashtable { { Vars.vvsfilename, Vars.vvscaption } };
            GblVal.Productversion = new Hashtable { { Vars.vvsfilename, Vars.vvsdirektVersion } };
            GblVal.ProductCaptionFolder = new Hashtable { { Vars.vvsfilename, Vars.vvscaption } };
            GblVal.Registryvariable = new Hashtable { { Vars.vvsfilename, "VNEWINSTALL" } };
            GblVal.Menugroupname = new Hashtable { { Vars.vvsfilename, "VVSD2" } };
            // Cleared first because DoReg only appends, so a second load would otherwise hold
            // every key twice.
            keylist.Clear();
            DoReg();
        }

        void DeleteSubKeyTree(RegistryKey regGroup, string subKey, string key)
        {
            RFunct.DeleteSubKeyTree(regGroup, subKey, key);
        }

        /// <summary>
        /// Every subkey of HKEY_USERS is taken as a user hive, so the key is removed for each
        /// loaded profile, not only for the current user.
        /// </summary>
        void DeleteSubKeyTreeUsers(string subKey, string key)
        {
            foreach (string sid in Registry.Users.GetSubKeyNames())
                RFunct.DeleteSubKeyTree(Registry.Users, sid + "\\" + subKey, key);
        }

        /// <summary>
        /// Returns one of three strings: "not found" when the key cannot be opened, "found and
        /// removed" after the whole tree is deleted, and "error" when opening or deleting throws,
        /// which is also logged.
        /// </summary>
        string DeleteSubKeyTreeString(RegistryKey regGroup, string subKey, string key)
        {
            try
            {
                // The probe key is disposed before the delete, so no handle to it stays open
                // during DeleteSubKeyTree.
                using (RegistryKey found = regGroup.OpenSubKey(subKey + "\\" + key))
                {
                    if (found == null)
                        return "not found";
                }
                regGroup.DeleteSubKeyTree(subKey + "\\" + key);
                return "found and removed";
            }
            catch (Exception ex)
            {
                appendlog("delete " + subKey + "\\" + key + " " + ex.Message);
                return "error";
            }
        }

        /// <summary>
        /// True only for the "found and removed" outcome; a missing key and an error both give
        /// false.
        /// </summary>
        bool DeleteSubKeyTreeBool(RegistryKey regGroup, string subKey, string key)
        {
            return DeleteSubKeyTreeString(regGroup, subKey, key) == "found and removed";
        }

        /// <summary>True when no file in the install folder of the given licence file is held open.</summary>
        bool ValidateFilesClosed(FileInfo sysFile)
        {
            // A missing folder holds nothing that can be locked, so it counts as closed.
            if (!sysFile.Directory.Exists)
                return true;
            foreach (FileInfo f in sysFile.Directory.GetFiles())
            {
                // The comparison is case-insensitive, so these three names are never tested,
                // whatever their casing.
                if (f.Name.ToLower() == "obrero.exe" || f.Name.ToLower() == "telmelin.dll" || f.Name.ToLower() == (Vars.vvsfilename + "UI.dll").ToLower())
                    continue;
                try
                {
                    // Opening for read/write with FileShare.None throws IOException while any
                    // other handle is open, and the first such file ends the check with false.
                    // Other exceptions, such as access denied, are not caught here.
                    using (f.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                }
                catch (IOException)
                {
                    appendlog("file in use " + f.FullName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>{ the CAD products' install folders, their roaming (AppData) folders }, from the product keys DoReg collected.</summary>
        object[] getCADprogramPaths()
        {
            // For each key, the Location value from HKLM is used, or CurDir when Location is
            // absent, and RoamableRootFolder is read from HKCU under the same key path. Empty
            // values are dropped, so the two arrays need not line up entry for entry.
            List<string> local = new List<string>();
            List<string> appdata = new List<string>();
            foreach (string key in keylist.Where(k => k != null))
            {
                string location = RFunct.ReadValue(Registry.LocalMachine, key, "Location") ?? RFunct.ReadValue(Registry.LocalMachine, key, "CurDir");
                if (!string.IsNullOrEmpty(location))
                    local.Add(location);
                string roamable = RFunct.ReadValue(Registry.CurrentUser, key, "RoamableRootFolder");
                if (!string.IsNullOrEmpty(roamable))
                    appdata.Add(roamable);
            }
            // Callers cast element 0 and element 1 back to string[].
            return new object[] { local.ToArray(), appdata.ToArray() };
        }

        /// <summary>The add-on's files in a CAD product folder, as the uninstall removes them.</summary>
        internal static string[] VVSFiles()
        {
            // Names are relative to a CAD product folder, and "help\\" entries point into its
            // subfolder. A name listed twice does no harm: the second pass finds the file already
            // gone and skips it.
            return new string[] { "VDON.slb", "don.slb", "Dons.slb", "IBB.slb", "ISOL.SLB", "point.slb", "S50-DET.SLB", "S55-DET.slb", "S57-DET.slb", "S57-DETE.slb", "S80-DET.SLB", "V50-2d.slb", "V50-I2D.SLB", "V57KDC.SLB", "V57KDG.slb", "V57KDLD.SLB", "V57KDR.SLB", "VEKY.SLB", "VENT1.SLB", "VENT2.SLB", "VENT21.SLB", "VENT22.SLB", "VENT23.SLB", "VENT3.SLB", "vent50.slb", "VESR.SLB", "VEVE.SLB", "VEVS.SLB", "VS1.SLB", "VS2.SLB", "VS3.SLB", "VSDI.SLB", "VSKY.SLB", "VSSR.SLB", "VSVE.SLB", "vsvent.slb", "VSVS.SLB", "VVSDG.SLB", "VVSGR.SLB", "VVSKY.SLB", "VVSSR.SLB", "VVSVE.SLB", "VVSVS.SLB", "VS50-DET.slb", "KNXSLB.slb", Vars.vvsfilename + "_icon.mnu", Vars.vvsfilename + "UI.dll.config", "icondlg.dll","Interop.Slide.dll","AxInterop.Slide.dll", Vars.vvsfilename + ".chm", "TabControlEX.dll", "help\\" + Vars.vvsfilename + ".chm", "vquavito.dll", "VManagedWrapper.dll", "BVManagedWrapper.dll", "IxdeRoVVSCsBrxMgd.dll", Vars.vvsfilename + "UI.dll", Vars.vvsfilename + ".mnc", Vars.vvsfilename + ".mns", Vars.vvsfilename + ".mnr", Vars.vvsfilename + ".cui", Vars.vvsfilename + ".cuix", "Interop.ZWCAD.dll", "IxdeRoVVS32.zrx", "knx.xml", "IxdeRoRegister.exe", "IxdeRoVVS.install", "IxdeRoVVS_getApplicationStatus.lsp", "IxdeRoVVSgetApplicationStatus.dll", "IxdeRoBATTEUI.dll","IxdeRoVVS_CBATTE.lsp","IxdeRo_BAtte_V4-22-01.lsp","IxdeRoBATTE_v10.scr","IxdeRoBATTE_v11.lsp","IxdeRoBATTEUI.dll","DemoApplication.exe","DocumentFormat.OpenXml.dll","EPPlus.dll","EPPlus.Interfaces.dll","EPPlus.System.Drawing.dll","ExcelUtility.dll","FilterDataGrid.dll"};
        }

        /// <summary>VVSFiles without the interop of the CAD product itself, which stays.</summary>
        string[] VVSFilesInCADproductPath()
        {
            // A null product name becomes empty, so no exclusion applies; Interop.ZWCAD.dll is
            // dropped only when the product name contains "zwcad".
            string product = (GblVal.InstalledProductName ?? string.Empty).ToLower();
            return VVSFiles().Where(s => !(s.ToLower() == "interop.lanlaza.dll" && product.Contains("progecad"))
                                     && !(s.ToLower() == "interop.zwcad.dll" && product.Contains("zwcad"))).ToArray();
        }

        void RemoveFilesFromCADproductPath_VVS()
        {
            // There is no try block, so a failed delete throws to the caller and the remaining
            // files stay.
            foreach (string s1 in VVSFilesInCADproductPath())
            {
                FileInfo fi = new FileInfo(GblVal.InstalledCurrentCADProductPath + "\\" + s1);
                if (fi.Exists)
                    fi.Delete();
            }
        }

        /// <summary>
        /// Returns "True" if at least one file was deleted in any install folder and "False" if
        /// none was found. It returns "error" after logging when anything throws, and a throw stops
        /// the loops, so later files stay.
        /// </summary>
        string RemoveFilesFromCADproductPath_VVSm()
        {
            bool bCADprodDeleted = false;
            try
            {
                string[] pathLocal = (string[])getCADprogramPaths()[0];
                foreach (string s1 in VVSFilesInCADproductPath())
                {
                    foreach (string s2 in pathLocal)
                    {
                        FileInfo fi = new FileInfo(s2 + "\\" + s1);
                        if (fi.Exists)
                        {
                            fi.Delete();
                            bCADprodDeleted = true;
                        }
                    }
                }
            }
            catch (Exception e23)
            {
                appendlog("remove files from CAD path VVS " + e23.Message + " " + e23.StackTrace);
                return "error";
            }
            return bCADprodDeleted.ToString();
        }
    }
}
