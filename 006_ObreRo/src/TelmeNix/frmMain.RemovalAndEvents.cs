/*
 * Deletes the add-on's files and shortcuts and locates its installation. The removal methods with
 * an m suffix search every CAD install folder returned by getCADprogramPaths and report "True",
 * "False" or "error". The removal methods without it delete only under
 * GblVal.InstalledCurrentCADProductPath. GetInstallationPath reads or builds a per-add-on .in file
 * next to the uninstall log, sets GblVal.InstalledProductName, InstalledCurrentCADProductPath and
 * RegistryKey from it, and sets the IsCADClosed and IsFilesClosed flags.
 * RemoveFilesFromCADproductPath_TELE reads GblVal.InstalledProductName, which GetInstallationPath
 * fills. Elevate restarts the executable with its own arguments under the runas verb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Collections;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Resources;
using ObreRo;

namespace TelmeNix
{
    public partial class frmMain
    {
        /// <summary>
        /// Same folder walk and return values as RemoveFilesFromCADproductPath_VVSm, with a fixed
        /// list of another add-on's files. IxdeRoRegister.exe is in both lists, so whichever method
        /// runs first deletes it.
        /// </summary>
        string RemoveFilesFromCADproductPath_EL_LTm()
        {
            bool bCADprodDeleted = false;
            try
            {
                string[] s = {             
                             "IxdeRo_EL_manual.pdf", "IxdeRoEL.ico", "IxdeRoELLT.ico", "IxdeRoELUI.dll",
                             "IxdeRoELUI.dll.config", "IxdeRoELUI.exe.config",                             
                           "IxdeRoELUI.exe", "equavito.dll",
                            "IxdeRoRegisterEL.exe",
                                "IxdeRoRegister.exe"                            

                      };

                // Only element 0, the install folders, is searched below.
                object[] paths = getCADprogramPaths();
                string[] pathLocal = (string[])paths[0];
                string[] pathAppdata = (string[])paths[1];

                foreach (string s1 in s)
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
                appendlog("remove files from CAD path EL LT " + e23.Message + " " + e23.StackTrace);
                return "error";
            }
            return bCADprodDeleted.ToString();
        }

        /// <summary>
        /// Deletes this file set only from GblVal.InstalledCurrentCADProductPath. Names built on
        /// GblVal.filename follow whatever filename is current; with "IxdeRoVVS", for example, the
        /// list holds IxdeRoVVSUI.dll and IxdeRoVVS.cuix.
        /// </summary>
        void RemoveFilesFromCADproductPath_TELE()
        {
            string[] s = {               
                                 "IxdeRoRegister.exe",
                                GblVal.filename + "UI.dll.config",
                                GblVal.filename + ".chm",
                                 "help\\" + GblVal.filename + ".chm",
                                 "tquavito.dll",
                                   "TManagedWrapper.dll","IxdeRoRegisterTELE.exe" ,"teleduninst.exe",
                                  "DrawingList.xls" ,
                                     GblVal.filename + "UI.dll" ,
                                      GblVal.filename + ".mnc" ,
                                       GblVal.filename + ".mns" ,
                                        GblVal.filename + ".mnr" ,
                                         GblVal.filename + ".cui",
                                        GblVal.filename + ".cuix" , "slidestg.xml"
                                         ,"Förbindningsschema.dwg",
                                         "Förbindningstabell 1.dwg",
                                         "Förbindningstabell 2.dwg",
                                         "Fördelningslista.dwg",
                                         "Nätkarta s45.dwg",
                                         "Nätkarta.dwg",
                                         "Översiktsschema 1.dwg",
                                         "Översiktsschema 2.dwg",
                                         "Översiktsschema s47.dwg",

                                         "IxdeRoTELEWizards.dll",
                                         "IxdeRoTELEWizard.dll",
                                         "WPFToolkit.dll",
                                         "IxdeRoTELEFormatizze.dll",
                                         "AvalonWizard.dll",
                                         "IxdeRoBatchPlot.dll",
                                        "LayerSettings.sqlite",
                                        "System.Data.SQLite.dll",
                                        "System.Data.SQLite.lib",
                                          "IxdeRoTELE_Icon.mnu","SLBTELE.slb",

                                         "Interop.Lanlaza.dll","ticondlg.dll","ManagedTestCommand.dll","NETLOADCommand_3.05_9.irx",
                                          "IxdeRoPlugins.txt",
                                         "XML2XML.dll",
                                         "LTCForm.dll",
                                            "IxdeRoTELE DWG To PDF.pc3",
                                             "IxdeRoTELE32.zrx","Interop.ZWCAD.dll",
                                             "BTManagedWrapper.dll",
                                                 "IxdeRoTELE32.brx",
                                         "IxdeRoTELE64.brx",
                                         "IxdeRoTELECsBrxMgd.dll",
                                            "IxdeRoTELE.ico"
                                         };

            // The two interop DLLs stay in the list, and so are deleted, only when the installed
            // product name lacks the matching string. For a name containing "zwcad",
            // Interop.ZWCAD.dll is dropped and Interop.Lanlaza.dll kept.
            // GblVal.InstalledProductName must be non-null here, since ToLower is called on it.
            List<string> LS = new List<string>();
            foreach (string s1 in s)
            {
                if (s1.ToLower() == "interop.lanlaza.dll")
                {
                    if (!GblVal.InstalledProductName.ToLower().Contains("progecad"))
                        LS.Add(s1);
                }
                else if (s1.ToLower() == "interop.zwcad.dll")
                {
                    if (!GblVal.InstalledProductName.ToLower().Contains("zwcad"))
                        LS.Add(s1);
                }
                else
                {
                    LS.Add(s1);
                }
            }

            s = LS.ToArray();

            foreach (string s1 in s)
            {
                // There is no try block, so a failed delete throws to the caller and stops the
                // remaining deletions.
                FileInfo fi = new FileInfo(GblVal.InstalledCurrentCADProductPath + "\\" + s1);
                if (fi.Exists)
                {
                    fi.Delete();
                }

            }
        }



        /// <summary>
        /// Same list as RemoveFilesFromCADproductPath_TELE but without the two CAD interop DLLs, so
        /// this method leaves those in place for any product. It searches every CAD install folder
        /// rather than the one current path.
        /// </summary>
        string RemoveFilesFromCADproductPath_TELEm()
        {
            bool bCADprodDeleted = false;
            try
            {
                string[] s = {
                             
                                 "IxdeRoRegister.exe",
                                GblVal.filename + "UI.dll.config",
                                GblVal.filename + ".chm",
                                 "help\\" + GblVal.filename + ".chm",
                                 "tquavito.dll",
                                   "TManagedWrapper.dll","IxdeRoRegisterTELE.exe" ,"teleduninst.exe",
                                  "DrawingList.xls" ,
                                     GblVal.filename + "UI.dll" ,
                                      GblVal.filename + ".mnc" ,
                                       GblVal.filename + ".mns" ,
                                        GblVal.filename + ".mnr" ,
                                         GblVal.filename + ".cui",
                                        GblVal.filename + ".cuix" , "slidestg.xml"
                                         ,"Förbindningsschema.dwg",
                                         "Förbindningstabell 1.dwg",
                                         "Förbindningstabell 2.dwg",
                                         "Fördelningslista.dwg",
                                         "Nätkarta s45.dwg",
                                         "Nätkarta.dwg",
                                         "Översiktsschema 1.dwg",
                                         "Översiktsschema 2.dwg",
                                         "Översiktsschema s47.dwg",

                                         "IxdeRoTELEWizards.dll",
                                         "IxdeRoTELEWizard.dll",
                                         "WPFToolkit.dll",
                                         "IxdeRoTELEFormatizze.dll",
                                         "AvalonWizard.dll",
                                         "IxdeRoBatchPlot.dll",
                                        "LayerSettings.sqlite",
                                        "System.Data.SQLite.dll",
                                        "System.Data.SQLite.lib",
                                          "IxdeRoTELE_Icon.mnu","SLBTELE.slb",
                                        
                                        "ticondlg.dll","ManagedTestCommand.dll","NETLOADCommand_3.05_9.irx",
                                          "IxdeRoPlugins.txt",
                                         "XML2XML.dll",
                                         "LTCForm.dll",
                                            "IxdeRoTELE DWG To PDF.pc3",
                                            "IxdeRoTELE32.zrx",
                                             "BTManagedWrapper.dll",
                                                 "IxdeRoTELE32.brx",
                                         "IxdeRoTELE64.brx",
                                         "IxdeRoTELECsBrxMgd.dll",
                                            "IxdeRoTELE.ico"
                                        
                                         
                                         };
                object[] paths = getCADprogramPaths();
                string[] pathLocal = (string[])paths[0];
                string[] pathAppdata = (string[])paths[1];

                foreach (string s1 in s)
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
                appendlog("remove files from CAD path TELE " + e23.Message + " " + e23.StackTrace);
                return "error";
            }
            return bCADprodDeleted.ToString();
        }



        /// <summary>
        /// Deletes .lnk files for the selected version under several naming forms, on the current
        /// user's desktop and in the public desktop folders, then the product's Start menu folder.
        /// The first exception shows a message box and skips every deletion after it. For example,
        /// with selectedVersion "IxdeRo VVS Ver 4.24.02", Split(' ').Last() gives "4.24.02", so
        /// caption "IxdeRo VVS" yields "IxdeRo VVS 4.24.02.lnk".
        /// </summary>
        void RemoveShortcuts()
        {
            try
            {

                FileInfo fi;
                fi = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.selectedVersion + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                //IxdeRo EL 2016
                fi = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.Productcaption[GblVal.filename].ToString() + " " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                //IxdeRoEL 2016
                fi = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.filename + " " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");
                if (fi.Exists)
                {
                    fi.Delete();
                }

                //IxdeRo EL 2016
                fi = new FileInfo("C:\\Users\\Public\\Desktop\\" + GblVal.Productcaption[GblVal.filename].ToString() + " " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                //IxdeRoEL 2016
                fi = new FileInfo("C:\\Users\\Public\\Desktop\\" + GblVal.filename + " " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");
                if (fi.Exists)
                {
                    fi.Delete();
                }

                fi = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.selectedVersion + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }
                // Both "Public Desktop" and "Desktop" under C:\Users\Public are tried, on a fixed
                // C: drive.
                fi = new FileInfo("C:\\Users\\Public\\Public Desktop\\" + GblVal.selectedVersion + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }
                fi = new FileInfo("C:\\Users\\Public\\Desktop\\" + GblVal.selectedVersion + ".lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                fi = new FileInfo("C:\\Users\\Public\\Public Desktop\\" + GblVal.Productcaption[GblVal.filename].ToString() + " Verktyg.lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                fi = new FileInfo("C:\\Users\\Public\\Desktop\\" + GblVal.Productcaption[GblVal.filename].ToString() + " Verktyg.lnk");

                if (fi.Exists)
                {
                    fi.Delete();
                }

                // Runs only for filenames containing "skalaformat". These paths are appended
                // directly to GblVal.Windows, so that value must end with a separator.
                if (GblVal.filename.ToLower().Contains("skalaformat"))
                {
                    fi = new FileInfo(GblVal.Windows + "Users\\Public\\Public Desktop\\IxdeRo SkalaFormat LT manual.lnk");

                    if (fi.Exists)
                    {
                        fi.Delete();
                    }

                    fi = new FileInfo(GblVal.Windows + "Users\\Public\\Desktop\\IxdeRo SkalaFormat LT manual.lnk");

                    if (fi.Exists)
                    {
                        fi.Delete();
                    }

                    fi = new FileInfo(GblVal.Windows + "Users\\Public\\Desktop\\IxdeRo SkalaFormat LT " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");

                    if (fi.Exists)
                    {
                        fi.Delete();
                    }

                    fi = new FileInfo(GblVal.Windows + "Users\\Public\\Public Desktop\\IxdeRo SkalaFormat LT " + GblVal.selectedVersion.Split(' ').Last() + ".lnk");

                    if (fi.Exists)
                    {
                        fi.Delete();
                    }


                }




                // Each .lnk file is deleted first, because DirectoryInfo.Delete without recursion
                // succeeds only on an empty folder. Any other file or subfolder left there makes
                // it throw into the catch.
                DirectoryInfo d = new DirectoryInfo("C:\\ProgramData\\Microsoft\\Windows\\Start Menu\\Programs\\IxdeRo\\" + GblVal.Productcaption[GblVal.filename].ToString() + "\\");
                if (d.Exists)
                {
                    FileInfo[] fileList = d.GetFiles("*.lnk");
                    foreach (FileInfo fs in fileList)
                        fs.Delete();
                    d.Delete();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Error : " + e.Message, GblVal.selectedVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Asks Regfun.GetRegKeydoCAD for each fixed base key and appends every result to keylist.
        /// Nothing is cleared here, so Form1_Load_Auto clears keylist before calling it.
        /// </summary>
        public void DoReg()
        {
            string[] keynames = new string[] { 




                                               "SOFTWARE\\Autodesk\\AutoCAD\\R18.2",
                                                "SOFTWARE\\Autodesk\\AutoCAD\\R19.0",
                                                 "SOFTWARE\\Autodesk\\AutoCAD\\R19.1",
                                                "SOFTWARE\\Wow6432Node\\ProgeCAD\\progeCAD\\R13",
                                                "SOFTWARE\\Wow6432Node\\ProgeCAD\\progeCAD\\R14",
                                                 "SOFTWARE\\ProgeCAD\\progeCAD\\R13",
                                                "SOFTWARE\\ProgeCAD\\progeCAD\\R14",

                                                "SOFTWARE\\Autodesk\\AutoCAD LT\\R15",
                                                "SOFTWARE\\Autodesk\\AutoCAD LT\\R16",
                                                "SOFTWARE\\Autodesk\\AutoCAD LT\\R17",
                                                 "SOFTWARE\\Autodesk\\AutoCAD LT\\R18",
                                                 "SOFTWARE\\Autodesk\\AutoCAD LT\\R20",
                                                 "SOFTWARE\\Autodesk\\AutoCAD LT\\R21",
                                                 "SOFTWARE\\Autodesk\\AutoCAD LT\\R22",
                                                  "SOFTWARE\\Autodesk\\AutoCAD LT\\R23"




                                                };





            Regfun r = new Regfun();
            foreach (string ss in keynames)
            {
                string[] keysV = r.GetRegKeydoCAD(ss);

                keylist.AddRange(keysV);
            }

        }
        /// <summary>
        /// Returns the folder of the add-on's .sys licence file, which is the folder of the
        /// uninstall log named by the selected version's uninstall entry. Along the way it records
        /// which CAD product the add-on was installed into and whether that product and the
        /// folder's files are still in use.
        /// </summary>
        DirectoryInfo GetInstallationPath()
        {

            // Taken as closed until a matching process is found below.
            GblVal.IsCADClosed = true;


            string sInstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            // The selected version's uninstall entry must carry UnstLogPath; the folder of that
            // log holds both the .in and the .sys file.
            string s = RFunct.ReadValue(Registry.LocalMachine, sInstallKey + "\\" + GblVal.selectedVersion, "UnstLogPath");


            FileInfo finew = new FileInfo(s);

            FileInfo fi = null;


            // LT filenames map to a base name, compared case-insensitively: a filename containing
            // ixderovvslt reads IxdeRoVVS.in. Any other filename reads filename + ".in".
            if (GblVal.filename.ToLower().Contains("ixderoellt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoEL.in");
            }
            else if (GblVal.filename.ToLower().Contains("ixderovvslt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoVVS.in");
            }
            else if (GblVal.filename.ToLower().Contains("ixderobrandlt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoBRAND.in");
            }
            else
            {
                fi = new FileInfo(finew.Directory.FullName + "\\" + GblVal.filename + ".in");
            }

            // When no .in file exists, one is built. A CAD product name is looked up in the
            // settings, matched against Vars.acadList, and written as one path$name$key line.
            if (!fi.Exists)
            {
                //get installtion key

                string keyval = string.Empty;

                try
                {
                    RegistryKey rk = Registry.CurrentUser;
                    RegistryKey settingsKey = null;
                    keyval = null;

                    try
                    {
                        // First choice: CADProgram under the current version's settings key.
                        settingsKey = rk.OpenSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
                    }
                    catch (Exception)
                    {
                    }




                    if (settingsKey != null)
                    {
                        keyval = (string)settingsKey.GetValue("CADProgram");
                        settingsKey.Close();
                    }




                    // Next, the version is chosen from the uninstall entries: the current one
                    // first, then the previous versions in list order. currentVersion is set
                    // before each test, so if none has UnstLogPath it ends as the last previous
                    // version tried.
                    if (keyval == null)
                    {
                        sInstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

                        // s stirng is UnstLogPath this should be providedd by default
                        s = RFunct.ReadValue(Registry.LocalMachine, sInstallKey + "\\" + Vars.vvsdirektVersion, "UnstLogPath");

                        string currentVersion = Vars.vvsdirektVersion;

                        if (s == null)
                        {
                            for (int iVvs = 0; iVvs < Vars.vvsdirektVersionPrevious.Length; iVvs++)
                            {

                                try
                                {
                                    s = RFunct.ReadValue(Registry.LocalMachine, sInstallKey + "\\" + Vars.vvsdirektVersionPrevious[iVvs], "UnstLogPath");

                                    currentVersion = Vars.vvsdirektVersionPrevious[iVvs];

                                    if (s != null)
                                    {
                                        break;
                                    }
                                }
                                catch (Exception e11)
                                {
                                    MessageBox.Show("Error UnstLogPath " + e11.Message + " " + e11.StackTrace);
                                }
                            }


                        }

                        if (!string.IsNullOrEmpty(currentVersion))
                        {
                            keyval = null;
                            rk = Registry.CurrentUser;

                            try
                            {

                                // The version's last word names its settings subkey: "IxdeRo VVS
                                // Ver 4.23.02" gives Software\IxdeRoVVS\Settings\4.23.02.
                                using (RegistryKey hkcu0 = rk.OpenSubKey("Software\\" + Vars.vvsfilename + "\\Settings\\" + currentVersion.Split(' ').Last()))

                                if (hkcu0 != null)
                                    keyval = (string)hkcu0.GetValue("CADProgram");

                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (keyval == null)
                        {

                            rk = Registry.CurrentUser;

                            try
                            {
                                // Last choice: CADProgram on the unversioned Settings key.
                                using (RegistryKey hkcu0 = rk.OpenSubKey("Software\\" + Vars.vvsfilename + "\\Settings"))

                                if (hkcu0 != null)
                                    keyval = (string)hkcu0.GetValue("CADProgram");
                            }
                            catch (Exception)
                            {
                            }



                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the lookups, like no value found at all, falls back to the
                    // literal "CAD Program", which still has to match an acadList name to produce
                    // a line.
                    keyval = "CAD Program";
                }

                if (keyval == null)
                    keyval = "CAD Program";

                Regfun r = new ObreRo.Regfun();
                // IsRepairMode is Install while r.DoReg runs and UnInstall afterwards, whatever it
                // held before.
                Vars.IsRepairMode = InstallMode.Install;

                r.DoReg();

                Vars.IsRepairMode = InstallMode.UnInstall;

                string[] list = null;

                // Matching on element 0 is case-insensitive and the first match wins. Each entry
                // is cast to string[] and read at indexes 0 to 2.
                for (int i = 0; i < Vars.acadList.Count; i++)
                {
                    string[] candidate = (string[])Vars.acadList[i];

                    //get installtion key

                    if (candidate[0].ToLower() == keyval.ToLower())
                    {
                        list = candidate;
                        break;
                    }
                }

                ArrayList templatePathArr = new ArrayList();
                // Entry {name, path, key} is written as "path$name$key", so {"N", "C:\X", "K"}
                // becomes "C:\X$N$K". Without a match, the .in file is created empty.
                if (list != null)
                    templatePathArr.Add(list[1] + "$" + list[0] + "$" + list[2]);


                // Create a file to write to.
                fi = new FileInfo(fi.FullName);
                if (!fi.Directory.Exists)
                    fi.Directory.Create();


                StreamWriter sw = fi.CreateText();

                foreach (string pathStr in templatePathArr)
                {
                    sw.WriteLine(pathStr);
                }
                sw.Close();

            }

            string sProdName = string.Empty;

            //get installtion key
            using (StreamReader sr = new StreamReader(fi.FullName))
            {
                String line;

                // Every line is parsed, and later lines overwrite earlier ones, so the last
                // well-formed line wins. A line without '$' throws on index 1 and is skipped. An
                // empty file leaves sProdName empty and the two GblVal fields unchanged.
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        // Field order in the line is path, name, key: element 1 is the product
                        // name, element 0 the product folder and the last element the registry
                        // key.
                        sProdName = line.Trim().Split('$')[1];
                        GblVal.InstalledCurrentCADProductPath = line.Trim().Split('$')[0];
                        GblVal.RegistryKey = line.Trim().Split('$').Last();
                    }
                    catch (Exception)
                    {
                    }

                }
            }

            GblVal.InstalledProductName = sProdName;

            // The process name to look for is chosen from the product name, and any running
            // process of that name marks the CAD product as open. Names containing "progecad" look
            // for "icad" unless one of the listed years appears, which switches the process name
            // to "pcad".
            if (GblVal.InstalledProductName.ToLower().Contains("progecad"))
            {
                string procName = "icad";
                if (GblVal.InstalledProductName.ToLower().Contains("2017") || GblVal.InstalledProductName.ToLower().Contains("2018")
                        || GblVal.InstalledProductName.ToLower().Contains("2019") || GblVal.InstalledProductName.ToLower().Contains("2020")
                            || GblVal.InstalledProductName.ToLower().Contains("2021") || GblVal.InstalledProductName.ToLower().Contains("2022")
                    || GblVal.InstalledProductName.ToLower().Contains("2024")
                    )
                {
                    procName = "pcad";
                }
                Process[] processes =
                      Process.GetProcesses().Where(p => p.ProcessName.ToLower() == procName).ToArray();
                if (processes.Length != 0)
                {
                    GblVal.IsCADClosed = false;
                }
            }
            else if (GblVal.InstalledProductName.ToLower().Contains("seltevel"))
            {
                Process[] processes =
                    Process.GetProcesses().Where(p => p.ProcessName.ToLower() == "seltevel").ToArray();
                if (processes.Length != 0)
                {
                    GblVal.IsCADClosed = false;
                }

            }
            else if (GblVal.InstalledProductName.ToLower().Contains("autocad"))
            {
                // A name containing both "autocad" and "lt" looks for "acadlt"; any other name
                // containing "autocad" looks for "acad".
                if (GblVal.InstalledProductName.ToLower().Contains("lt"))
                {
                    Process[] processes =
                        Process.GetProcesses().Where(p => p.ProcessName.ToLower() == "acadlt").ToArray();

                    if (processes.Length != 0)
                    {
                        GblVal.IsCADClosed = false;
                    }

                }
                else
                {
                    Process[] processes =
               Process.GetProcesses().Where(p => p.ProcessName.ToLower() == "acad").ToArray();

                    if (processes.Length != 0)
                    {
                        GblVal.IsCADClosed = false;
                    }
                }

            }


            // Same LT mapping as for the .in file, now for the .sys file whose folder is returned.
            if (GblVal.filename.ToLower().Contains("ixderoellt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoEL.sys");
            }
            else if (GblVal.filename.ToLower().Contains("ixderovvslt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoVVS.sys");
            }
            else if (GblVal.filename.ToLower().Contains("ixderobrandlt"))
            {
                fi = new FileInfo(finew.Directory.FullName + "\\IxdeRoBRAND.sys");
            }
            else
            {
                fi = new FileInfo(finew.Directory.FullName + "\\" + GblVal.filename + ".sys");
            }



            // IsFilesClosed ends true only when no CAD process was found and ValidateFilesClosed
            // finds no locked file. The file test is skipped entirely while the CAD product runs.
            GblVal.IsFilesClosed = false;
            if (GblVal.IsCADClosed)
            {
                if (ValidateFilesClosed(fi))
                {
                    GblVal.IsFilesClosed = true;
                }
            }

            return fi.Directory;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// True when the current token is in the built-in Administrators role. Under UAC, a
        /// non-elevated administrator's filtered token reports false.
        /// </summary>
        internal static bool IsRunAsAdmin()
        {
            var wi = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return wi.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Starts a new copy of this executable with the runas verb and the same arguments, and
        /// returns true once it has started. It returns false when the start throws, for example
        /// when the UAC prompt is refused. The current process keeps running.
        /// </summary>
        private bool Elevate()
        {
            List<string> cmdargs = Environment.GetCommandLineArgs().ToList();
            // Element 0 is the program path, not an argument, so it is dropped.
            cmdargs.RemoveAt(0);

            // Each argument is re-quoted, and a trailing backslash is doubled so that it cannot
            // escape the closing quote: C:\dir\ becomes "C:\dir\\".
            var elevatedProc = new ProcessStartInfo
            {
                UseShellExecute = true,
                WorkingDirectory = Environment.CurrentDirectory,
                FileName = Application.ExecutablePath,
                Arguments = String.Join(" ", cmdargs.Select(a => "\"" + (a.EndsWith("\\") ? a + "\\" : a) + "\"").ToArray()),

                Verb = "runas"//This ist the magic it will trigger the UAC 
            };
            try
            {
                Process.Start(elevatedProc);
                return true;
            }
            catch //UAC denied
            {
                return false;
            }

        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }





        /// <summary>
        /// Sets GblVal.filename to this add-on's name and builds candidate version names by
        /// replacing "1.0.0" in the product version string. With Productversion "IxdeRo VVS Ver
        /// 4.24.02", which contains no "1.0.0", every entry equals the unchanged string.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            GblVal.filename = Vars.vvsfilename;


            if (GblVal.filename == string.Empty)
            {
                MessageBox.Show("Application name cannot be empty", GblVal.caption);
                return;
            }


            string sInstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            // GblVal.Productversion must hold an entry for GblVal.filename, as Form1_Load_Auto
            // sets up, or ToString is called on null.
            string s = RFunct.ReadValue(Registry.LocalMachine, sInstallKey + "\\" + GblVal.Productversion[GblVal.filename].ToString(), "UnstLogPath");

            string currentVersion = GblVal.Productversion[GblVal.filename].ToString();

            if (s != null)
            {
                currentVersion = GblVal.Productversion[GblVal.filename].ToString();
            }


            string[] arr = { GblVal.Productversion[GblVal.filename].ToString(),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.1"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.2"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.21"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.3"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.31"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.32"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "1.17.33"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.18.01"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.18.02"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.18.03"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.19.01"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.19.02"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.19.03"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.20.01"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.20.02"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.20.03"),
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "2.21.01"),   //vvs
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "3.21.01"),    // vvs
                                GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "4.22.01"),   // vvs
                                 GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "4.23.01"),   // vvs
                                 GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "4.23.02"),   // vvs
                                 GblVal.Productversion[GblVal.filename].ToString().Replace("1.0.0", "4.24.02")   // vvs 
                            };



        }
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // Stores the index of the page being left; Deselected fires before the new page is
            // selected.
            previousIndex = e.TabPageIndex;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {





        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the whole process at once with exit code 0, not only this
            // form.
            Environment.Exit(0);
        }

        private void btnRemoveFromControlPanel_Click(object sender, EventArgs e)
        {

        }

        private void btnRemoveLicenseDetails_Click(object sender, EventArgs e)
        {

        }
    }
}
