/*
 * Removes an installed product's traces from a Windows machine in separate steps: its registry
 * license entries, its install folder, its desktop and Start Menu shortcuts, and its registrations
 * inside CAD host applications. Every step reads shared GblVal state. GblVal.filename selects the
 * product and is the key into the Guids, Productcaption and ProductCaptionFolder tables, while
 * selectedVersion is matched by substring to pick version-specific paths. Each step returns its
 * outcome as a RemoveLicenseResult, a RemoveFileResult, a string or a bool, and the
 * event-signature handlers here have empty bodies. Each step catches exceptions from its body and
 * reports the failure through that return value, logging it with appendlog or showing a message
 * box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;
using ObreRo;

namespace TelmeNix
{
    public partial class frmMain
    {
        /// <summary>
        /// Clears the selected product's license data from the registry and reports a combined
        /// outcome. The per-user part depends on selectedVersion. A listed version targets only its
        /// version child under Software\&lt;filename&gt;\Settings, and any other version targets
        /// the whole Software\&lt;filename&gt; key. A machine-wide uninstall entry, named by the
        /// GUID mapped to filename, is then targeted. Two status strings from
        /// DeleteSubKeyTreeString decide success and reason.
        /// </summary>
        private RemoveLicenseResult btnRemoveLicenseDetails_Click()
        {
            // Both fields are set on every path below, except when the status pair matches none of
            // the outcome branches; then result keeps its constructed values.
            RemoveLicenseResult result = new RemoveLicenseResult();
            try
            {

                // Per-user calls start from HKEY_CURRENT_USER. The DeleteSubKeyTreeUsers calls
                // take no root key, only a parent path and a child name.
                RegistryKey key = Registry.CurrentUser;

                // The Software\IxdeRoSkalaFormat entry is targeted only when GblVal.IsSelnonia is
                // false, and the result of that call is not used here.
                if (!GblVal.IsSelnonia)
                {
                    DeleteSubKeyTreeBool(key, "Software", "IxdeRoSkalaFormat");
                }

                // isfound stays empty unless the fallback branch assigns it. For a listed version,
                // only the uninstall-key status can therefore change the final outcome.
                string isfound = string.Empty;
                // Branches are tried top to bottom and the first substring match wins. Example: a
                // selectedVersion of "IxdeRo 2.19.02" takes the 2.19.02 branch and passes the
                // child name "2.19.02" under Software\<filename>\Settings, leaving the product key
                // itself in place.
                if (GblVal.selectedVersion.Contains("2.18.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.18.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.01");


                }
                else if (GblVal.selectedVersion.Contains("2.18.02"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.18.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.02");
                }
                else if (GblVal.selectedVersion.Contains("2.18.03"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.18.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.03");
                }
                else if (GblVal.selectedVersion.Contains("2.18.05"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.18.05");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.18.05");
                }
                else if (GblVal.selectedVersion.Contains("2.19.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.19.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.01");
                }
                else if (GblVal.selectedVersion.Contains("2.19.02"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.19.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.02");
                }
                else if (GblVal.selectedVersion.Contains("2.19.03"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.19.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.19.03");
                }
                else if (GblVal.selectedVersion.Contains("2.20.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.20.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.01");
                }
                else if (GblVal.selectedVersion.Contains("2.20.02"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.20.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.02");
                }
                else if (GblVal.selectedVersion.Contains("2.20.03"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.20.03");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.20.03");
                }
                else if (GblVal.selectedVersion.Contains("2.21.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "2.21.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "2.21.01");
                }
                else if (GblVal.selectedVersion.Contains("3.21.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "3.21.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "3.21.01");
                }
                else if (GblVal.selectedVersion.Contains("3.22.01"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "3.22.01");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "3.22.01");
                }
                else if (GblVal.selectedVersion.Contains("4.23.02"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "4.23.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "4.23.02");
                }

                else if (GblVal.selectedVersion.Contains("4.24.02"))
                {
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename + "\\Settings", "4.24.02");
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename + "\\Settings", "4.24.02");
                }

                else
                {
                    // Fallback for any version not listed above, including 4.22.01 and 4.23.01.
                    // Only this branch records a status, from the call on Software\<filename>. The
                    // follow-up calls on its Settings child and the user-level variants are made
                    // for their effect, and their results are discarded.
                    isfound = DeleteSubKeyTreeString(key, "Software", GblVal.filename);
                    DeleteSubKeyTreeString(key, "Software\\" + GblVal.filename, "Settings");
                    DeleteSubKeyTreeUsers("Software", GblVal.filename);
                    DeleteSubKeyTreeUsers("Software\\" + GblVal.filename, "Settings");
                }


                // Fills GblVal.Guids entries for this version family before the uninstall lookup
                // below reads GblVal.Guids[GblVal.filename]. Only the entry keyed by filename
                // affects this method. If filename has no usable entry, the lookup or its ToString
                // call throws, and the catch block reports failure.
                if (GblVal.selectedVersion.Contains("2.18.01") ||
                  GblVal.selectedVersion.Contains("2.18.02") ||
                  GblVal.selectedVersion.Contains("2.18.03") ||
                 GblVal.selectedVersion.Contains("2.18.05")
               || GblVal.selectedVersion.Contains("2.19.01")
           || GblVal.selectedVersion.Contains("2.19.02")
               || GblVal.selectedVersion.Contains("2.19.03")
               || GblVal.selectedVersion.Contains("2.20.01")
               || GblVal.selectedVersion.Contains("2.20.02")
               || GblVal.selectedVersion.Contains("2.20.03") || GblVal.selectedVersion.Contains("2.21.01"))
                {
                    GblVal.Guids["IxdeRoBRANDLT"] = "{EC1A5192-2CCD-4D48-B474-23E4EACC61D6}";
                    GblVal.Guids["IxdeRoEL"] = "{18BFAAFC-28A0-4885-BD06-9DE48AACEB3C}";
                    GblVal.Guids["IxdeRoBRAND"] = "{6FE34333-4AFA-4432-9501-C125C2F2BBBE}";
                    GblVal.Guids["IxdeRoVVS"] = "{6D4A4605-5760-4548-B849-6255C4468240}";
                }
                else if (GblVal.selectedVersion.Contains("3.21.01"))
                {
                    // For 3.21.01 only the IxdeRoVVS entry is set, and the other products keep
                    // whatever GblVal.Guids already held.
                    GblVal.Guids["IxdeRoVVS"] = "{5E5E7A57-BCAA-4D56-9EE3-7103AF661FF5}";
                }
                else if (GblVal.selectedVersion.Contains("4.22.01") || GblVal.selectedVersion.Contains("4.23.01")
                    || GblVal.selectedVersion.Contains("4.23.02") || GblVal.selectedVersion.Contains("4.24.02"))
                {
                    // The 4.x family sets only the IxdeRoVVS entry. This group includes 4.22.01
                    // and 4.23.01, which the registry branches above sent to the fallback.
                    GblVal.Guids["IxdeRoVVS"] = "{9D9EA0C5-A313-42DA-A3E0-8FE4420DF044}";
                    GblVal.Guids["IxdeRoVVS"] = "{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                }
                else
                {
                    // Any other version sets the IxdeRoBRANDLT and IxdeRoEL entries.
                    GblVal.Guids["IxdeRoBRANDLT"] = "{B2B52D2A-871D-465B-95C2-246DE8B39272}";
                    GblVal.Guids["IxdeRoEL"] = "{5EB86C04-4F3E-4D2C-B7BB-693BBF510075}";
                }




                // The uninstall entry is looked up under HKEY_LOCAL_MACHINE in the WOW6432Node
                // view of the Uninstall key, with the product GUID string as the child name.
                // Changing this hive normally needs administrative rights. A refusal shows up
                // either as an "error" status or through the catch block.
                RegistryKey regkey = Registry.LocalMachine;
                var isfound_rg = DeleteSubKeyTreeString(regkey, "Software\\wow6432node\\microsoft\\windows\\currentversion\\uninstall\\", GblVal.Guids[GblVal.filename].ToString());

                // The outcome is checked case-insensitively in this order. Both statuses "found
                // and removed" gives success; otherwise either "error" gives failure; otherwise
                // either "not found" gives not-found; otherwise one "found and removed" gives
                // partial. Example: version 2.19.02 leaves isfound empty, so a removed uninstall
                // key yields "License found and removed partially".
                if (isfound.ToLower() == "found and removed" && isfound_rg.ToLower() == "found and removed")
                {
                    result.success = true;
                    result.reason = "License found and removed";
                }
                else if (isfound.ToLower() == "error" || isfound_rg.ToLower() == "error")
                {
                    result.success = false;
                    result.reason = "Failed: License details has not been removed";
                }
                else if (isfound.ToLower() == "not found" || isfound_rg.ToLower() == "not found")
                {
                    result.success = false;
                    result.reason = "License not found in this system";
                }
                else if (isfound.ToLower() == "found and removed" || isfound_rg.ToLower() == "found and removed")
                {
                    result.success = false;
                    result.reason = "License found and removed partially";
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including a missing GUID entry, is logged with its stack trace
                // and reported with the same reason as an "error" status.
                appendlog("btnRemoveLicenseDetails_Click " + ex.Message + " " + ex.StackTrace);
                result.success = false;
                result.reason = "Failed: License details has not been removed";
                return result;
            }
        }
        /// <summary>
        /// Event-signature overload with an empty body; the parameterless overload below does the
        /// work and returns a RemoveFileResult.
        /// </summary>
        private void btnRemoveFiles_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Asks the user for the product's install folder and checks the folder's name. It then
        /// deletes the product's .sys file, every top-level file and the IxdeRoPDFWriter subtree,
        /// and finally passes the folder to RecursiveDelete. A cancelled dialog, a wrong folder
        /// name and an exception each return success false with a distinct reason.
        /// </summary>
        private RemoveFileResult btnRemoveFiles_Click()
        {

            RemoveFileResult result = new RemoveFileResult();

            try
            {

                // The folder dialog is modal and, like other WinForms common dialogs, needs an STA
                // thread. Its description names the product through Productcaption[filename].
                var fbd = new FolderBrowserDialog();
                fbd.Description = "Select " + GblVal.Productcaption[GblVal.filename].ToString() + " Folder";
                fbd.ShowNewFolderButton = false;
                // Nothing is deleted unless the user confirms a folder.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // ixderodir is a form field rather than a local, so the chosen folder stays
                    // visible to other frmMain members after this returns.
                    ixderodir = new DirectoryInfo(fbd.SelectedPath);
                    // Versions in this list compare the folder's own name with
                    // ProductCaptionFolder[filename], and any other version compares it with
                    // Productcaption[filename]. Both sides are lowercased. Example:
                    // C:\Apps\MyProduct passes when the expected name is "myproduct" and fails for
                    // "MyProduct 2".
                    if (GblVal.selectedVersion.Contains("2.18.01") ||
                  GblVal.selectedVersion.Contains("2.18.02") ||
                  GblVal.selectedVersion.Contains("2.18.03") ||
                 GblVal.selectedVersion.Contains("2.18.05") || GblVal.selectedVersion.Contains("3.21.01")
               || GblVal.selectedVersion.Contains("2.19.01")
               || GblVal.selectedVersion.Contains("2.19.02")
               || GblVal.selectedVersion.Contains("2.19.03")
               || GblVal.selectedVersion.Contains("2.20.01")
               || GblVal.selectedVersion.Contains("2.20.02")
               || GblVal.selectedVersion.Contains("2.20.03") || GblVal.selectedVersion.Contains("2.21.01") || GblVal.selectedVersion.Contains("3.21.01")
                 || GblVal.selectedVersion.Contains("4.22.01") || GblVal.selectedVersion.Contains("4.23.01") || GblVal.selectedVersion.Contains("4.23.02") || GblVal.selectedVersion.Contains("4.24.02"))
                    {

                        // A mismatch stops before any deletion, shows a message and puts the
                        // chosen path in the reason.
                        if (ixderodir.Name.ToLower() != GblVal.ProductCaptionFolder[GblVal.filename].ToString().ToLower())
                        {
                            MessageBox.Show("Invalid folder selection. cannot continue", GblVal.caption);
                            result.success = false;
                            result.reason = "Invalid folder selection. " + fbd.SelectedPath;
                            return result;
                        }
                    }
                    else
                    {
                        // Same check as above, against the caption instead of the folder table.
                        if (ixderodir.Name.ToLower() != GblVal.Productcaption[GblVal.filename].ToString().ToLower())
                        {
                            MessageBox.Show("Invalid folder selection. cannot continue", GblVal.caption);
                            result.success = false;
                            result.reason = "Invalid folder selection. " + fbd.SelectedPath;
                            return result;
                        }
                    }


                    if (ixderodir != null)
                    {
                        string delfile = string.Empty;
                        // Picks the .sys file name from filename using lowercase substring tests
                        // in this order; any other product uses <filename>.sys. Example: filename
                        // "IxdeRoVVSLT" contains "ixderovvslt", so IxdeRoVVS.sys is deleted.
                        if (GblVal.filename.ToLower().Contains("ixderoellt")
                            )
                        {
                            delfile = ixderodir.FullName + "\\IxdeRoEL.sys";
                        }
                        else if (GblVal.filename.ToLower().Contains("ixderovvslt"))
                        {
                            delfile = ixderodir.FullName + "\\IxdeRoVVS.sys";
                        }
                        else if (GblVal.filename.ToLower().Contains("ixderobrandlt"))
                        {
                            delfile = ixderodir.FullName + "\\IxdeRoBRAND.sys";
                        }
                        else
                        {
                            delfile = ixderodir.FullName + "\\" + GblVal.filename + ".sys";
                        }
                        // Removed by name first. The bulk loop below would also reach it, because
                        // GetFiles("*.*") lists every top-level file.
                        if (File.Exists(delfile))
                            File.Delete(delfile);


                        // Covers only files directly in the folder. A locked or read-only file
                        // throws into the catch block, and the deletions already made stay done.
                        FileInfo[] Files = ixderodir.GetFiles("*.*");

                        for (int i = 0; i < Files.Length; i++)
                        {
                            Files[i].Delete();
                        }

                        // The IxdeRoPDFWriter tree is emptied and removed deepest first. Files in
                        // IxdeRoPDFWriter, Driver and Driver\X64 go first, then the X64, Driver
                        // and IxdeRoPDFWriter folders. DirectoryInfo.Delete() without the
                        // recursive flag fails on a non-empty folder, so this order is required,
                        // and any other subfolder makes a Delete throw.
                        DirectoryInfo dir = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter");
                        if (dir.Exists)
                        {
                            Files = dir.GetFiles("*.*");
                            for (int i = 0; i < Files.Length; i++)
                            {
                                Files[i].Delete();
                            }
                        }
                        DirectoryInfo dirinner = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter\\Driver");
                        if (dirinner.Exists)
                        {
                            Files = dirinner.GetFiles("*.*");
                            for (int i = 0; i < Files.Length; i++)
                            {
                                Files[i].Delete();
                            }

                        }

                        DirectoryInfo dirinner2 = new DirectoryInfo(ixderodir.FullName + "\\IxdeRoPDFWriter\\Driver\\X64");
                        if (dirinner2.Exists)
                        {
                            Files = dirinner2.GetFiles("*.*");
                            for (int i = 0; i < Files.Length; i++)
                            {
                                Files[i].Delete();
                            }
                            // X64 holds no files by now, so the non-recursive Delete can succeed.
                            dirinner2.Delete();
                        }

                        // Driver is removed only after its X64 child is gone.
                        if (dirinner.Exists)
                            dirinner.Delete();



                        if (dir.Exists)
                            dir.Delete();






                        // Whatever remains, and the folder itself, is passed to RecursiveDelete.
                        RecursiveDelete(ixderodir);
                    }
                    // On success the reason carries the selected path rather than a message.
                    result.success = true;
                    result.reason = fbd.SelectedPath;
                    return result;
                }
                else
                {
                    // A cancelled dialog reports failure without touching any file.
                    result.success = false;
                    result.reason = "folder not selected";
                    return result;
                }

            }
            catch (Exception ex)
            {
                // Logs the error and reports failure. Files deleted before the exception are not
                // restored.
                appendlog("btnRemoveFiles_Click " + ex.Message + " " + ex.StackTrace);
                result.success = false;
                result.reason = "error in Remove Files ";
                return result;
            }



        }
        /// <summary>
        /// Event-signature overload with an empty body; the parameterless overload below returns
        /// the outcome.
        /// </summary>
        private void btnRemoveShortcuts_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs the shortcut cleanup with an empty version string and passes its result through:
        /// "True", "False" or "error". With an empty version, Split(' ').Last() also gives an empty
        /// string, so the exact names probed take forms like "&lt;caption&gt; .lnk". The prefix
        /// scans over each folder do not depend on the version.
        /// </summary>
        private string btnRemoveShortcuts_Click()
        {
            try
            {
                string str = RemoveShortcutsManual("");
                return str;
            }
            catch (Exception ex)
            {
                // Only exceptions raised outside RemoveShortcutsManual's own handler reach here.
                appendlog("btnRemoveShortcuts_Click " + ex.Message + " " + ex.StackTrace);
                return "error";
            }
        }



        /// <summary>
        /// Deletes the product's shortcuts from the current user's desktop, the public desktop
        /// folders and the product's Start Menu folder. Each block builds one expected .lnk path
        /// and scans that path's folder for .lnk files whose names start with
        /// Productcaption[filename]. It then deletes the exact path if that file still exists.
        /// Returns "True" if anything was deleted, "False" if nothing was, or "error" after a
        /// message box.
        /// </summary>
        private string RemoveShortcutsManual(String selectedversion)
        {
            // Set by every delete and never reset, so the result reports any deletion across all
            // blocks.
            bool ifound = false;
            try
            {
                // The first probe is named after the version text itself, for example "IxdeRo
                // SkalaFormat 2.19.02.lnk" on the current user's desktop.
                FileInfo myshortcut = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + selectedversion + ".lnk");

                // Starts empty so the variable holds an array even when a folder is missing.
                FileInfo[] shortcuts = new FileInfo[0];


                // The folder scan is skipped, not treated as an error, when the desktop folder
                // does not exist.
                if (myshortcut.Directory.Exists)
                {
                    shortcuts = myshortcut.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        // The prefix match is case-insensitive through ToLower. Example: with
                        // caption "IxdeRo SkalaFormat", both "ixdero skalaformat 2.19.02.lnk" and
                        // "IxdeRo SkalaFormat Verktyg.lnk" match.
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            // When filename has no "lt", any shortcut whose full path contains
                            // "lt" anywhere is kept, so an LT counterpart's shortcuts survive.
                            // When filename contains "lt", every prefix match is deleted.
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                // Deletes the exact probed path if the scan left it in place, for example a
                // shortcut whose name does not start with the caption.
                if (myshortcut.Exists)
                {
                    myshortcut.Delete();
                    ifound = true;
                }


                // The second probe is "<caption> <last word of the version>.lnk". Example: "IxdeRo
                // SkalaFormat 2.19.02" splits on spaces and its last word is "2.19.02". A version
                // with no spaces gives itself.
                myshortcut = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.Productcaption[GblVal.filename].ToString() + " " + selectedversion.Split(' ').Last() + ".lnk");


                if (myshortcut.Directory.Exists)
                {
                    shortcuts = myshortcut.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcut.Exists)
                {
                    myshortcut.Delete();
                    ifound = true;
                }



                // The third probe is built from filename instead of the caption, for shortcuts
                // named after the product's file name. The folder scan still filters by caption.
                myshortcut = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + GblVal.filename + " " + selectedversion.Split(' ').Last() + ".lnk");

                if (myshortcut.Directory.Exists)
                {
                    shortcuts = myshortcut.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcut.Exists)
                {
                    myshortcut.Delete();
                    ifound = true;
                }

                //Commom desktop
                FileInfo myshortcutcommon = new FileInfo(@"C:\Users\Public\Desktop" + "\\" + GblVal.Productcaption[GblVal.filename].ToString() + " " + selectedversion.Split(' ').Last() + ".lnk");
                // Same pattern against the fixed all-users folder C:\Users\Public\Desktop,
                // independent of the current user's profile. A delete refused there ends the
                // method through the catch block.
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }


                // Public desktop probe named from filename and the last word of the version.
                myshortcutcommon = new FileInfo(@"C:\Users\Public\Desktop" + "\\" + GblVal.filename + " " + selectedversion.Split(' ').Last() + ".lnk");
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }



                // Repeats the version-named probe on the current user's desktop.
                myshortcut = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + selectedversion + ".lnk");

                if (myshortcut.Directory.Exists)
                {
                    shortcuts = myshortcut.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcut.Exists)
                {
                    myshortcut.Delete();
                    ifound = true;
                }

                // This path uses a "Public Desktop" folder name. When that folder does not exist,
                // its scan is skipped and the exact probe finds no file.
                myshortcutcommon = new FileInfo(@"C:\Users\Public\Public Desktop" + "\\" + selectedversion + ".lnk");
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }

                // Version-named probe on the C:\Users\Public\Desktop folder.
                myshortcutcommon = new FileInfo(@"C:\Users\Public\Desktop" + "\\" + selectedversion + ".lnk");
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }

                // Probes "<caption> Verktyg.lnk" in both public desktop forms. Its name also
                // starts with the caption, so the scans can remove it as well.
                myshortcutcommon = new FileInfo(@"C:\Users\Public\Public Desktop" + "\\" + GblVal.Productcaption[GblVal.filename].ToString() + " Verktyg.lnk");
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }

                myshortcutcommon = new FileInfo(@"C:\Users\Public\Desktop" + "\\" + GblVal.Productcaption[GblVal.filename].ToString() + " Verktyg.lnk");
                if (myshortcutcommon.Directory.Exists)
                {
                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    foreach (FileInfo magFile in shortcuts)
                    {
                        if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                        {
                            if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                            {
                                continue;
                            }
                            magFile.Delete();
                            ifound = true;
                        }
                    }
                }
                if (myshortcutcommon.Exists)
                {
                    myshortcutcommon.Delete();
                    ifound = true;
                }

                // Extra cleanup for products whose filename contains "skalaformat": fixed manual
                // and version shortcut names. These paths are GblVal.Windows with
                // "Users\Public\..." appended directly.
                if (GblVal.filename.ToLower().Contains("skalaformat"))
                {
                    myshortcutcommon = new FileInfo(GblVal.Windows + "Users\\Public\\Public Desktop" + "\\" + "IxdeRo SkalaFormat LT manual.lnk");
                    if (myshortcutcommon.Exists)
                    {
                        myshortcutcommon.Delete();
                        ifound = true;
                    }


                    myshortcutcommon = new FileInfo(GblVal.Windows + "Users\\Public\\Desktop" + "\\" + "IxdeRo SkalaFormat LT manual.lnk");
                    if (myshortcutcommon.Exists)
                    {
                        myshortcutcommon.Delete();
                        ifound = true;
                    }
                    // Version shortcut named "IxdeRo SkalaFormat LT <last word of the
                    // version>.lnk" on the Desktop form of the public folder.
                    myshortcutcommon = new FileInfo(GblVal.Windows + "Users\\Public\\Desktop" + "\\" + "IxdeRo SkalaFormat LT " + selectedversion.Split(' ').Last() + ".lnk");

                    shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                    if (myshortcutcommon.Directory.Exists)
                    {
                        // Unlike the earlier scans, these two have no "lt" exclusion, so every
                        // shortcut in the folder that starts with the caption is deleted.
                        foreach (FileInfo magFile in shortcuts)
                        {
                            if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                            {
                                magFile.Delete();
                                ifound = true;
                            }
                        }
                    }
                    if (myshortcutcommon.Exists)
                    {
                        myshortcutcommon.Delete();
                        ifound = true;
                    }

                    // Same version shortcut on the "Public Desktop" form.
                    myshortcutcommon = new FileInfo(GblVal.Windows + "Users\\Public\\Public Desktop" + "\\" + "IxdeRo SkalaFormat LT " + selectedversion.Split(' ').Last() + ".lnk");
                    if (myshortcutcommon.Directory.Exists)
                    {
                        shortcuts = myshortcutcommon.Directory.GetFiles("*.lnk");
                        foreach (FileInfo magFile in shortcuts)
                        {
                            if (magFile.Name.ToLower().StartsWith(GblVal.Productcaption[GblVal.filename].ToString().ToLower()))
                            {
                                magFile.Delete();
                                ifound = true;
                            }
                        }
                    }
                    if (myshortcutcommon.Exists)
                    {
                        myshortcutcommon.Delete();
                        ifound = true;
                    }

                }
                // All-users Start Menu folder Programs\IxdeRo\<caption>\ under
                // C:\ProgramData\Microsoft\Windows\Start Menu.
                DirectoryInfo startmenu = new DirectoryInfo(@"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\IxdeRo\" + GblVal.Productcaption[GblVal.filename].ToString() + "\\");

                if (startmenu.Exists)
                {
                    // Only .lnk files are listed here. The same "lt" rule as on the desktops
                    // decides which ones are kept.
                    FileInfo[] startmenufiles = startmenu.GetFiles("*.lnk");
                    foreach (FileInfo magFile in startmenufiles)
                    {
                        if (magFile.FullName.ToLower().Contains("lt") && !GblVal.filename.ToLower().Contains("lt"))
                        {
                            continue;
                        }
                        magFile.Delete();
                        ifound = true;
                    }
                    // The non-recursive Delete throws if the folder still holds anything, such as
                    // kept LT shortcuts or non-.lnk files. That sends control to the catch block,
                    // and the method returns "error" with the earlier deletions already made.
                    startmenu.Delete();
                    ifound = true;
                }




            }
            catch (Exception ex)
            {
                // The message box takes the version string as its title, which is empty when
                // called from btnRemoveShortcuts_Click.
                MessageBox.Show("Error : " + ex.Message, selectedversion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "error";
            }
            // Reached only without an exception; bool.ToString yields "True" or "False".
            return ifound.ToString();
        }
        /// <summary>
        /// Event-signature overload with an empty body; the parameterless overload below returns
        /// the outcome.
        /// </summary>
        private void btnSearchPath_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Unregisters the product from CAD host applications. For each host registry path,
        /// Regfun.doAutoCADReturn supplies rows, and doUnInstall is called with the third field of
        /// each row. Returns true whenever the loop finishes, whatever number of rows was found,
        /// and false only after logging an exception.
        /// </summary>
        private bool btnSearchPath_Click()
        {
            try
            {
                bool ifound = false;
                // Relative registry paths of the supported host releases, listed in native and
                // Wow6432Node forms where both occur. The hive these paths are opened under is
                // chosen inside Regfun.
                string[] regkeysacad =
                {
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
                    @"Software\Wow6432Node\Bricsys\SelteVel\v24",
 };

                // When filename contains "lt", the whole list is replaced with LT host paths, so
                // an LT product is searched only there and any other product only in the full
                // list.
                if (GblVal.filename.ToLower().Contains("lt"))
                {
                    regkeysacad = new string[]
                     {
                            @"SOFTWARE\Autodesk\AutoCAD LT\R18",
                            @"SOFTWARE\Autodesk\AutoCAD LT\R20",
                            @"SOFTWARE\Autodesk\AutoCAD LT\R21",
                              @"SOFTWARE\Autodesk\AutoCAD LT\R22",
                              @"SOFTWARE\Autodesk\AutoCAD LT\R23",
                         @"SOFTWARE\Autodesk\AutoCAD LT\R24"

                     };

                }


                // One Regfun instance serves every path in the loop.
                Regfun regfn = new Regfun();
                foreach (string akey in regkeysacad)
                {

                    if (akey != null)
                    {
                        // A fresh list for each path, so rows from one host path are never
                        // uninstalled again for the next.
                        ArrayList outputar = new ArrayList();
                        // doAutoCADReturn fills outputar for the given path. The foreach casts
                        // each element to string[], so an element of another type throws into the
                        // catch block.
                        regfn.doAutoCADReturn(akey, ref outputar);
                        foreach (string[] aval in outputar)
                        {
                            // Index 2 of each row is passed as the second argument; the first
                            // argument is always an empty string here.
                            regfn.doUnInstall("", aval[2]);
                        }
                    }
                }

                // Set after the loop without regard to how many rows were processed.
                ifound = true;


                return ifound;
            }
            catch (Exception ex)
            {

                appendlog("btnSearchPath_Click " + ex.Message + " " + ex.StackTrace);
                // An exception stops the scan at the current path, and host paths later in the
                // list are not processed.
                return false;
            }
        }
        /// <summary>
        /// Event handler with an empty body.
        /// </summary>
        private void btnResetEnv_Click(object sender, EventArgs e)
        {
        }
    }
}
