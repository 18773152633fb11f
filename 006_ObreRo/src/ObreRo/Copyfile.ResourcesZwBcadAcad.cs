/*
 * Copies resources embedded in the running assembly onto disk, one file per call, into the folders
 * of the supported CAD programs and versions. Each copy method first deletes any file already at
 * the target, then opens a new file and streams the resource into it in 4096-byte chunks. The
 * resource is found by a fixed name prefix per method plus the given fileName; readRes looks it up
 * before the delete and keeps the old file when there is none. Failures become
 * message boxes instead of exceptions. In repair mode a file that cannot be deleted ends the whole
 * process, and readRes also clears the shared Vars.UnInstallResult flag when access is denied.
 */
using ObreRo.Properties;
using ObreRo.Class;
using System;
using System.Linq;
using System.IO;
using System.Drawing.Printing;

namespace ObreRo
{
    /// <summary>
    /// Holds no state except the DWG constant; the methods have no access modifier, so they are
    /// private and only code inside this class can call them. Each call stands alone and touches
    /// only the file it is given, apart from the static Vars settings it reads and the one flag
    /// readRes may set.
    /// </summary>
    public partial class Copyfile
    {
        /// <summary>
        /// Upper-case extension appended when readRes rebuilds a drawing resource name from the
        /// base part of fileName.
        /// </summary>
        const string DWG = ".DWG";

        /// <summary>
        /// Returns true when any installed printer's name contains the searched printer text,
        /// ignoring case.
        /// </summary>
        bool IsIxdeRoPDFPrinterInstalled()
        {

            // InstalledPrinters yields the name of every printer known to the system, local or
            // connected.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                // Both sides are lower-cased, so the test is a case-insensitive substring match: a
                // name with other casing, or with a server path before the searched text, still
                // matches.
                if (printer.ToLower().Contains("ixdero PDF Writer".ToLower()))
                {
                    // Stops at the first match; later printers are not checked.
                    return true;
                }
            }
            // Also reached when no printers are installed at all.
            return false;
        }

        /// <summary>
        /// Unlike the other copy methods, desPath here is a folder and the file keeps the
        /// resource's own name. It looks under two name prefixes, with casing variants for
        /// drawings, and it is the only method that writes log lines and sets Vars.UnInstallResult.
        /// </summary>
        void readRes(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            // Target path is the folder plus a backslash plus fileName: desPath C:\A with fileName
            // pump.dwg gives C:\A\pump.dwg.
            FileInfo file = new FileInfo(desPath + "\\" + fileName);
            // Entry log line; the matching exit log at the end is reached only when the copy
            // succeeds, so a missing exit line marks an aborted copy.
            LogBL.WriteLog("readRes(string fileName, string desPath, Assembly curAssembly) ");
            // Brand resources are tried first with the exact fileName.
            // GetManifestResourceStream matches names case-sensitively, which is why drawings
            // need the casing variants below.
            Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.Brand." + fileName);
            // The fallback chain runs only for names ending in .dwg in any casing and only
            // when no Brand resource matched. A name with another extension gets the Brand
            // lookup alone.
            if (fileName.ToLower().EndsWith(".dwg") && resFileStream == null)
            {
                // First fallback: the same name unchanged, under the dwg prefix.
                resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName);
                if (resFileStream == null)
                {
                    // Lower-cases both base and extension. Split('.') cuts at every dot and
                    // only parts 0 and 1 are used, so for Pump.Dwg this tries
                    // ObreRo.dwg.pump.dwg, but for Pump.v2.dwg it tries
                    // ObreRo.dwg.pump.v2.
                    resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToLower().Split('.')[0] + "." + fileName.ToLower().Split('.')[1]);
                    if (resFileStream == null)
                    {
                        // Lower-case base with the extension in its original casing: Pump.Dwg
                        // becomes ObreRo.dwg.pump.Dwg.
                        resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToLower().Split('.')[0] + "." + fileName.Split('.')[1]);
                        if (resFileStream == null)
                        {
                            // Original base with the upper-case DWG constant: Pump.Dwg becomes
                            // ObreRo.dwg.Pump.DWG.
                            resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.Split('.')[0] + DWG);
                            if (resFileStream == null)
                            {
                                // Upper-case base with a lower-case extension: Pump.Dwg
                                // becomes ObreRo.dwg.PUMP.dwg.
                                resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToUpper().Split('.')[0]+".dwg");
                                if (resFileStream == null)
                                {
                                    // Upper-case base and extension: Pump.Dwg becomes
                                    // ObreRo.dwg.PUMP.DWG, the last casing tried in the
                                    // chain.
                                    resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToUpper().Split('.')[0] + DWG);
                                }
                            }
                        }
                    }

                }

            }
            // Runs only when every lookup above found nothing, and repeats the original-base
            // plus .DWG form once more.
            if (fileName.ToLower().EndsWith(".dwg") && resFileStream == null)
            {
            
                resFileStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.Split('.')[0] + DWG);
            }
            // The old file must go first because FileInfo.OpenWrite opens an existing file without
            // truncating it, so a shorter new resource would leave stale bytes from the old file
            // at its end. When no resource was found, the old file is kept as it is and the copy
            // below fails into the catch.
            if (file.Exists && resFileStream != null)
            {
                try
                {
                    // Delete succeeds silently if the file is already gone, but throws when
                    // another process still holds it open.
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                  // An IOException here usually means the CAD program still holds the file. In
                  // repair mode this is treated as fatal; otherwise only this file is skipped.
                  if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                            // Shows the repair-failed dialog with a stop icon, then
                            // Environment.Exit ends the process with exit code 0, so nothing after
                            // this call runs.
                            System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand); Environment.Exit(0);
                    }
                    else
                    {
                        // Outside repair mode the user sees the rights dialog and this file is
                        // skipped; the caller goes on with its next file.
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (UnauthorizedAccessException)
                {
                     // UnauthorizedAccessException does not derive from IOException, so access
                     // denial lands here rather than above. Both branches ask the user to close
                     // the program first: repair mode names Vars.ProductToRepair, otherwise
                     // generic wording is used.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + Vars.ProductToRepair + " stängas.");
                        // Clearing Vars.UnInstallResult is the only result this method reports,
                        // through shared static state, so the caller must read it after the call
                        // to know the file was left in place.
                        Vars.UnInstallResult = false;
                        return;
                    }
                    else
                    {
                        // Same outcome as the repair branch; only the program named in the text
                        // differs.
                        System.Windows.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste \"CAD program\" stängas.");
                        // Set on this path too, so every access-denied delete in readRes is
                        // reported as failed.
                        Vars.UnInstallResult = false;
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    // Any other delete failure, such as a malformed path, shows the rights dialog
                    // and skips the file without touching Vars.UnInstallResult.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            // One handler covers creating the file, finding the resource and copying it, so a
            // failure at any of these steps ends in the same dialog.
            try
            {
                
                // Creates a new empty file, because the old one was deleted above or never
                // existed; with no resource found it opens the kept file without changing it.
                using (FileStream fs = file.OpenWrite())
                {
                    // Fixed 4096-byte buffer, so a large drawing is never held in memory whole.
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    // Read returns the number of bytes actually read and 0 at the end of the stream;
                    // writing bytesRead rather than 4096 keeps the last chunk exact. A 10000-byte
                    // resource is read as 4096, 4096, 1808 and then 0.
                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    // Closing the file stream flushes the buffered bytes to disk; the resource stream
                    // is closed after it.
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Shows the rights dialog for any failure in the block above; the early return
                // skips the exit log line.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            // Exit log, written only after a complete copy.
            LogBL.WriteLog("readRes(string fileName, string desPath, Assembly curAssembly) ends here ");
        }

        /// <summary>
        /// Copies one resource under the ObreRo.zwcad. prefix with the exact fileName, no casing
        /// fallbacks. It has no separate access-denied handler, so such a failure shows the generic
        /// rights dialog and leaves Vars.UnInstallResult untouched; it writes no log lines.
        /// </summary>
        void readResDestZW(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            // desPath is the full target file path here, so the written file may be named
            // differently from the resource it comes from.
            FileInfo file = new FileInfo(desPath);
            // Same delete-before-write rule as in readRes, since OpenWrite would otherwise
            // overwrite the old file only in place.
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // A locked file is fatal only in repair mode; a first install skips the file
                     // and carries on.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        // Ends the process at once with exit code 0.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    // Catches everything else, UnauthorizedAccessException included, because this
                    // method has no handler of its own for it.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                // Creates the target file fresh, since the old one is gone by now.
                using (FileStream fs = file.OpenWrite())
                {
                    // The name is the prefix plus fileName exactly as given, so its casing must match
                    // the embedded resource name.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.zwcad." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    // Same chunked copy as readRes: up to 4096 bytes per read, writing only the count
                    // actually read.
                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Any failure while opening, finding or copying shows the rights dialog.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;

            }

        }

        /// <summary>
        /// Copies one resource under the ObreRo.bcad. prefix to the full path desPath; otherwise
        /// it behaves like readResDestZW.
        /// </summary>
        void readResDestBCAD(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Repair mode treats a locked target as a failed repair and stops the
                     // installer.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    // Other delete failures, access denial among them, only show the rights dialog
                    // and skip the file.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // The resource name is ObreRo.bcad. followed by fileName exactly as given.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcad." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {


                // Shows the rights dialog for any failure in the copy; the return matches the end
                // of the method.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;



            }

        }
        /// <summary>
        /// Copies one resource under the ObreRo.bcadv18. prefix to the full path desPath, with
        /// the same delete, copy and dialog rules as readResDestBCAD.
        /// </summary>
        void readResDestBCADV18(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // A locked file in repair mode ends the process; otherwise the file is
                     // skipped.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand); Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Prefix plus fileName must match the embedded name exactly, including casing.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv18." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // This handler has no return, but it is the last statement of the method, so
                // control leaves the same way.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                
            }

        }
        /// <summary>
        /// Same steps as readResDestBCADV18, reading from the ObreRo.bcadv19. prefix; desPath is
        /// the complete target file path.
        /// </summary>
        void readResDestBCADV19(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Repair mode plus a locked file stops the installer here.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand); Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // For fileName x.lsp the resource read is ObreRo.bcadv19.x.lsp, written to
                    // desPath whatever its file name.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv19." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // A failed copy only shows the dialog; the caller is not told through any return
                // value or flag.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }
        /// <summary>
        /// Copies from the ObreRo.bcadv20. prefix to the full path desPath; nothing here differs
        /// from the other versioned copy methods except that prefix.
        /// </summary>
        void readResDestBCADV20(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Locked file in repair mode: show the stop dialog and exit.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Exact, case-sensitive resource name built from the prefix and fileName.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv20." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Reports any failure in opening, finding or copying.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Copies from the ObreRo.bcadv21. prefix to the full path desPath, using the same
        /// delete-then-write order as the methods above.
        /// </summary>
        void readResDestBCADV21(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Only repair mode turns a locked file into a process exit.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Resource name is the prefix plus fileName unchanged.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv21." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Shows the rights dialog; the method then ends.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Copies from the ObreRo.bcadv22. prefix to the full path desPath.
        /// </summary>
        void readResDestBCADV22(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Repair mode ends the process when the old file cannot be deleted.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // No casing fallback, so fileName must match the embedded name exactly.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv22." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Any failure while writing is shown to the user and then swallowed.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Copies from the ObreRo.bcadv23. prefix to the full path desPath.
        /// </summary>
        void readResDestBCADV23(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // A locked target during repair stops the installer.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Resource name is the prefix plus fileName exactly.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv23." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // The dialog is the only report of a failed copy.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Copies from the ObreRo.bcadv24. prefix to the full path desPath.
        /// </summary>
        void readResDestBCADV24(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // In repair mode the installer exits here; otherwise the file is skipped.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Exact, case-sensitive name built from the prefix and fileName.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv24." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Shows the rights dialog when the copy fails.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Copies from the ObreRo.bcadv17. prefix to the full path desPath, with the same rules
        /// as the later versioned methods.
        /// </summary>
        void readResDestBCADV17(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {

                        file.Delete();

                }
                catch (System.IO.IOException ex)
                {
                  
                        // Repair mode turns a locked file into a process exit with code 0.
                        if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand); Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Prefix plus fileName, no fallbacks.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv17." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Reports failure by dialog only.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }
        /// <summary>
        /// Copies from the ObreRo.acad2015. prefix to the full path desPath. Declaring buffer and
        /// bytesRead before opening the file does not change behaviour compared with the other copy
        /// methods.
        /// </summary>
        void readResDestAC2015(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // A locked target during repair stops the installer; otherwise the file is
                     // skipped.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    // Other delete errors, access denial included, show the rights dialog and skip
                    // the file.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                byte[] buffer;
                int bytesRead;
                    using (FileStream fs = file.OpenWrite())
                    {
                        // Resource name is ObreRo.acad2015. plus fileName exactly.
                        Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.acad2015." + fileName);
                        buffer = new byte[4096];


                        // Copies in 4096-byte chunks, writing only the bytes actually read.
                        while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                            fs.Write(buffer, 0, bytesRead);
                        fs.Close();
                        resFileStream.Close();
                    }
            }

            catch (Exception ex)
            {
                // Any failure in opening, finding or copying shows the rights dialog.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;

            }

        }
        /// <summary>
        /// Copies from the ObreRo.acad2023. prefix to the full path desPath, in the same shape as
        /// readResDestAC2015.
        /// </summary>
        void readResDestAC2023(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Repair mode exits the process when the file is locked.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                byte[] buffer;
                int bytesRead;
                    using (FileStream fs = file.OpenWrite())
                    {
                        // Prefix plus fileName, matched case-sensitively.
                        Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.acad2023." + fileName);
                        buffer = new byte[4096];


                        while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                            fs.Write(buffer, 0, bytesRead);
                        fs.Close();
                        resFileStream.Close();
                    }
            }

            catch (Exception ex)
            {
                // Failure shows the rights dialog and returns.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;

            }

        }

        /// <summary>
        /// Copies from the ObreRo.DHacad. prefix to the full path desPath; apart from the prefix
        /// it follows the same delete, copy and dialog steps as the other methods.
        /// </summary>
        void copyDHFiles(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // A locked target during repair ends the installer.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Resource name is ObreRo.DHacad. plus fileName exactly as given.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.DHacad." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();
                }

            }

            catch (Exception ex)
            {
                // Any failure while writing shows the rights dialog.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;

            }

        }

        /// <summary>
        /// Copies from the ObreRo.acad2017. prefix to the full path desPath.
        /// </summary>
        void readResDestAC2017(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                        file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                     // Locked file in repair mode: show the stop dialog and exit.
                     if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }   
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                byte[] buffer;
                int bytesRead;
                    using (FileStream fs = file.OpenWrite())
                    {
                        // Prefix plus fileName, no casing fallbacks.
                        Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.acad2017." + fileName);
                        buffer = new byte[4096];


                        while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                            fs.Write(buffer, 0, bytesRead);
                        fs.Close();
                        resFileStream.Close();
                    }
            }

            catch (Exception ex)
            {
                // Reports a failed copy by dialog and returns.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;

            }

        }

        /// <summary>
        /// Copies from the ObreRo.acad2018. prefix to the full path desPath, with the same rules
        /// as the other acad methods.
        /// </summary>
        void readResDestAC2018(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            FileInfo file = new FileInfo(desPath);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch (System.IO.IOException ex)
                {
                    // Repair mode exits the process when the old file is locked.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

            }

            try
            {
                using (FileStream fs = file.OpenWrite())
                {
                    // Resource name is ObreRo.acad2018. plus fileName exactly.
                    Stream resFileStream = curAssembly.GetManifestResourceStream("ObreRo.acad2018." + fileName);
                    byte[] buffer = new byte[4096];
                    int bytesRead;

                    while ((bytesRead = resFileStream.Read(buffer, 0, 4096)) > 0)
                        fs.Write(buffer, 0, bytesRead);
                    fs.Close();
                    resFileStream.Close();

                }
            }

            catch (Exception ex)
            {
                // Shows the rights dialog on any copy failure; the method ends here either way.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }
    }
}
