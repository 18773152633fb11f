/*
 * Writes resources embedded in an assembly out to disk as ordinary files, one file per call, and
 * replaces any copy already there. Every method runs the same sequence: build a FileInfo for the
 * target, delete an existing file, open the target for writing, fetch a resource stream by its
 * dotted folder-style name, then copy it across in 4096-byte chunks. The methods differ mainly in
 * the resource prefix they read from. readRes is the only one that joins a folder with the file
 * name, logs, tries several letter-case spellings for drawings, fetches the resource before it
 * deletes, and handles access-denied separately. Failures are reported through dialogs rather than return values, and the shared Vars
 * state decides whether a locked file ends the whole process or only the current call.
 */
using System;
using System.IO;
using System.Reflection;

using ObreRo.Class;

namespace ObreRo
{
    public partial class RepairCopyfile
    {
        /// <summary>
        /// Copies the resource named fileName into the folder desPath and keeps the same file name
        /// on disk. It looks under the Brand prefix first and, for drawings only, then tries
        /// several spellings under the dwg prefix. Nothing is returned. On success the file holds
        /// the resource bytes. On failure a dialog is shown, and only the access-denied branch also
        /// sets Vars.UnInstallResult to false.
        /// </summary>
        private void readRes(string fileName, string desPath, Assembly curAssembly)
        {
            // desPath is treated as a folder and a backslash is inserted, so desPath C:\Lib and
            // fileName Pipe.dwg give the target C:\Lib\Pipe.dwg.
            FileInfo outFile = new FileInfo(desPath + "\\" + fileName);
            // This start entry pairs with the closing entry at the end of the method. The closing
            // entry is reached only when every step before it finished without an exception, so a
            // start entry with no matching end marks a copy that failed or returned early.
            LogBL.WriteLog("readRes(string fileName, string desPath, Assembly curAssembly) ");
            // Manifest resource names are the default namespace, the folder path with dots and
            // the file name, and the lookup is case-sensitive. A file named Pipe.dwg is
            // therefore looked up as ObreRo.Brand.Pipe.dwg. GetManifestResourceStream
            // returns null when no resource has exactly that name.
            Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.Brand." + fileName);
            // The extension test lowers the name first, so .dwg, .Dwg and .DWG all enter the
            // fallback search. For any other extension, a null from the Brand lookup goes
            // straight to the copy loop. Reading the null stream there throws, and the outer
            // catch shows the dialog.
            if (fileName.ToLower().EndsWith(".dwg") && inStream == null)
            {
                // The dwg folder is tried next, with the name exactly as the caller gave it.
                inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName);

                if (inStream == null)
                {
                    // Each later step rebuilds the name from the text before the first dot and
                    // the text after it, changing only letter case, which assumes the name has
                    // a single dot. For Pipe.Dwg this step tries ObreRo.dwg.Pipe.dwg,
                    // keeping the base name and lowering the extension.
                    inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.Split('.')[0] + "." + fileName.ToLower().Split('.')[1]);
                    if (inStream == null)
                    {
                        // Both parts are lowered, so Pipe.Dwg is tried as
                        // ObreRo.dwg.pipe.dwg.
                        inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToLower().Split('.')[0] + "." + fileName.ToLower().Split('.')[1]);
                        if (inStream == null)
                        {
                            // The base name is lowered and the extension kept as given, so
                            // Pipe.Dwg is tried as ObreRo.dwg.pipe.Dwg.
                            inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToLower().Split('.')[0] + "." + fileName.Split('.')[1]);
                            if (inStream == null)
                            {
                                // The base name is kept as given and the extension is fixed to
                                // upper case, so Pipe.Dwg is tried as ObreRo.dwg.Pipe.DWG.
                                inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.Split('.')[0] + ".DWG");
                                if (inStream == null)
                                {
                                    // The base name is upper-cased and a lower-case extension
                                    // added, so Pipe.Dwg is tried as ObreRo.dwg.PIPE.dwg.
                                    inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToUpper().Split('.')[0] + ".dwg");
                                    if (inStream == null)
                                    {
                                        // The last spelling is all upper case,
                                        // ObreRo.dwg.PIPE.DWG. If this also returns null,
                                        // inStream stays null and the first Read below throws
                                        // into the catch.
                                        inStream = curAssembly.GetManifestResourceStream("ObreRo.dwg." + fileName.ToUpper().Split('.')[0] + ".DWG");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The old file is removed before writing because FileInfo.OpenWrite opens an existing
            // file without truncating it. If a shorter resource were written over a longer file,
            // the old file's trailing bytes would stay in place. When the target does not exist
            // yet, the delete step is skipped and OpenWrite creates the file. When no resource was
            // found, the old file is kept as it is and the copy below fails into the catch.
            if (outFile.Exists && inStream != null)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    // Delete raises IOException when another process has the file open. In repair
                    // mode the user is asked to close files, with the full path shown, and
                    // Environment.Exit(0) then ends the whole installer at once. No later file in
                    // the run is copied, and the process still reports exit code 0.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        // Outside repair mode the dialog shows the exception message and stack
                        // trace under the caption Vars.vvsdirektVersion. The method then returns,
                        // so the old file stays as it was and no copy is attempted.
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message + " " + i.StackTrace, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // Delete raises UnauthorizedAccessException for a read-only file, a path that
                    // is a directory, or missing rights. This is the only branch in these methods
                    // that records a failure in Vars.UnInstallResult, and it does so in both modes
                    // before returning.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        // In repair mode the message names the product held in
                        // Vars.ProductToRepair together with Vars.vvscaption. The other branch
                        // uses the same wording with a fixed generic program name in place of the
                        // product.
                        System.Windows.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + Vars.ProductToRepair +" stängas.");                       
                        Vars.UnInstallResult = false;
                        return;
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste \"CAD program\" stängas.");
                        Vars.UnInstallResult = false;
                        return;
                    }

                }
                
                catch (Exception u)
                {
                    // Any other exception from Delete ends the method after a dialog with message
                    // and stack trace. Vars is left unchanged.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message + " " + u.StackTrace, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                
                // OpenWrite creates the file if it is missing and locks it with no sharing while
                // it is open. It throws DirectoryNotFoundException when the folder in desPath does
                // not exist, and that case lands in the catch at the end, so the target folder
                // must exist before this call.
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // At most 4096 bytes move per pass, so a resource of any size is streamed without
                    // being loaded whole into memory.
                    byte[] buffer = new byte[4096];
                    int x;


                    // Read returns the number of bytes it actually delivered and returns zero only at
                    // the end, and only that count is written. A 10000-byte resource is copied as
                    // 4096, 4096 and 1808 bytes, then the fourth Read returns 0 and the loop stops.
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    // Closing the output stream flushes FileStream's internal buffer to disk, so the
                    // target holds the full resource only after this call.
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                // Any failure while opening the target, finding the resource or copying ends here,
                // including a resource that was not found under any spelling. The dialog shows the
                // message and stack trace, and Vars.UnInstallResult is not changed.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message + " " + u.StackTrace, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            LogBL.WriteLog("readRes(string fileName, string desPath, Assembly curAssembly) ends here ");
        }
        /// <summary>
        /// Copies the resource under the zwcad prefix to the exact file path desPath. Unlike
        /// readRes, desPath here is the full target path, so the file on disk may have a different
        /// name from the resource. fileName only selects the resource. There is no logging, no case
        /// fallback and no separate access-denied branch.
        /// </summary>
        private void readResDestZW(string fileName, string desPath, Assembly curAssembly)
        {
            // desPath is used whole, for example C:\Plugins\Tool.dll, and no separator or file
            // name is added to it.
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    // The file is deleted first for the same reason as in readRes: OpenWrite does
                    // not shorten an existing file.
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    // In repair mode a file held open by another process ends the installer via
                    // Environment.Exit(0), after a Windows Forms dialog that names the full path.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        // Outside repair mode only the exception message is shown, without the
                        // stack trace that readRes adds. The method returns before anything is
                        // written.
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    // UnauthorizedAccessException from Delete, for example on a read-only file,
                    // also arrives here. In this method access denied therefore only shows a
                    // dialog and leaves Vars.UnInstallResult as it was.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                // The lookup is an exact match under ObreRo.zwcad. with the resource's own
                // letter case. A miss leaves inStream null, so Read throws into the catch below.
                using (Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.zwcad." + fileName))
                {
                    byte[] buffer = new byte[4096];
                    int x;
                    // This is the same chunked copy as in readRes. Each pass writes exactly the x
                    // bytes that were read, so after closing, the file length equals the resource
                    // length.
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                // This catch also receives DirectoryNotFoundException from OpenWrite when the
                // folder part of desPath does not exist.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Runs the same replace-and-copy sequence as readResDestZW, reading from the bcad prefix
        /// and writing to the full path desPath.
        /// </summary>
        private void readResDestBCAD(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            // When the target is missing, nothing is deleted and OpenWrite creates the file fresh.
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                // The prefix ObreRo.bcad. carries no version suffix and is separate from the
                // versioned bcadvNN prefixes read by the methods below.
                using (Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcad." + fileName))
                {
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
        }
        /// <summary>
        /// Copies a version-specific file from the bcadv18 prefix to desPath with the same delete,
        /// open and copy steps as readResDestBCAD. Its final catch has no return, which behaves the
        /// same because that catch is the method's last statement.
        /// </summary>
        private void readResDestBCADV18(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    // If the file disappears between the Exists check and this call,
                    // FileInfo.Delete does nothing instead of throwing.
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                // Each versioned method reads its own prefix, so the same fileName can map to a
                // separate embedded resource for each version.
                using (Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv18." + fileName))
                {
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv19 prefix to the full path desPath with the same delete, open and
        /// chunked-copy sequence.
        /// </summary>
        private void readResDestBCADV19(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        // The dialog offers only an OK button with the Asterisk icon, so the user
                        // cannot stop the run from here. The method simply returns without
                        // writing.
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.bcadv19. followed by fileName exactly, with no
                    // alternative spellings tried.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv19." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv20 prefix to desPath. Delete errors and copy errors are handled as
        /// in the other versioned methods.
        /// </summary>
        private void readResDestBCADV20(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    // Vars.IsRepairMode is read from shared state on every call, so it must be set
                    // before any copying starts for a locked file to end the process rather than
                    // just skip the file.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                // FileInfo.OpenWrite opens the target with no sharing. No other process can open
                // the file until the close call below.
                using (FileStream outStream = outFile.OpenWrite())
                {
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv20." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv21 prefix to the full path desPath using the common
        /// replace-then-copy sequence.
        /// </summary>
        private void readResDestBCADV21(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.bcadv21. followed by fileName. A null result is
                    // not checked, and the catch below reports the resulting exception.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv21." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv22 prefix to desPath. The target is replaced, not merged, because
        /// it is deleted before being rewritten.
        /// </summary>
        private void readResDestBCADV22(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        // Exiting here stops the installer before any later file is processed,
                        // whatever order the caller copies files in.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv22." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    // x is never larger than the 4096-byte buffer, so each Write stays inside the
                    // filled part of the buffer.
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv23 prefix to the full path desPath with the shared delete, open and
        /// copy steps.
        /// </summary>
        private void readResDestBCADV23(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.bcadv23. plus fileName, and the lookup is
                    // case-sensitive.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv23." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv24 prefix to desPath. Apart from the prefix it matches the other
        /// versioned methods.
        /// </summary>
        private void readResDestBCADV24(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                // OpenWrite starts writing at offset 0. The earlier delete is what ensures no
                // bytes from a previous version remain past the new end.
                using (FileStream outStream = outFile.OpenWrite())
                {
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv24." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the bcadv17 prefix to desPath. It has the same form as the other versioned
        /// methods even though it appears after the newer versions.
        /// </summary>
        private void readResDestBCADV17(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.bcadv17. plus fileName.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.bcadv17." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the acad2015 prefix to the full path desPath using the common
        /// replace-then-copy sequence.
        /// </summary>
        private void readResDestAC2015(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.acad2015. plus fileName. Each acadNNNN method
                    // reads only its own prefix.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2015." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the acad2023 prefix to desPath with the same delete, open and chunked-copy
        /// steps.
        /// </summary>
        private void readResDestAC2023(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.acad2023. plus fileName, looked up with exact
                    // letter case.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2023." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the DHacad prefix to the full path desPath. It handles a locked file in
        /// repair mode differently from the other methods: the dialog is a WPF message with the
        /// Hand icon and shows the exception message instead of the file path, and the process
        /// still ends afterwards.
        /// </summary>
        private void copyDHFiles(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }
                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        // As in the other methods, Environment.Exit(0) ends the installer with
                        // exit code 0 after the failure dialog.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                // The resource name is ObreRo.DHacad. plus fileName, with no alternative
                // spellings.
                using (Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.DHacad." + fileName))
                {
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the acad2017 prefix to desPath using the shared replace-then-copy sequence.
        /// </summary>
        private void readResDestAC2017(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.acad2017. plus fileName. A miss surfaces only as
                    // the dialog in the catch below.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2017." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the acad2018 prefix to the full path desPath with the same error handling as
        /// the other acadNNNN methods.
        /// </summary>
        private void readResDestAC2018(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                {
                    // The resource name is ObreRo.acad2018. plus fileName.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2018." + fileName);
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Copies from the acad2019 prefix to desPath with the common delete, open and chunked-copy
        /// steps.
        /// </summary>
        private void readResDestAC2019(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo outFile = new FileInfo(desPath);
            if (outFile.Exists)
            {
                try
                {
                    outFile.Delete();
                }

                catch (IOException i)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {

                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + outFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + i.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }

                catch (Exception u)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }

            try
            {
                using (FileStream outStream = outFile.OpenWrite())
                // The resource name is ObreRo.acad2019. plus fileName, looked up with exact
                // letter case.
                using (Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2019." + fileName))
                {
                    byte[] buffer = new byte[4096];
                    int x;
                    while ((x = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, x);
                    }
                    outStream.Close();
                    inStream.Close();
                }
            }
            catch (Exception u)
            {
                // Any open, lookup or copy failure ends with this dialog and no change to Vars.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + u.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }
    }
}
