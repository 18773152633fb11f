/*
 * Copies resources embedded in the running assembly to files on disk, with one method per resource
 * folder, and can also total the file sizes under a directory. Every copy method runs the same two
 * steps. First it deletes any file already at the destination path. Then it streams the resource,
 * found by a fixed folder prefix plus the given file name, into a new file in 4096-byte blocks.
 * The methods keep no state of their own but read Vars.IsRepairMode and Vars.vvsdirektVersion, so
 * those must be set before any copy starts. A failed delete skips that one file, or ends the
 * process in repair mode, while a failed copy only shows a message.
 */
using System;
using System.IO;
using System.Reflection;

namespace ObreRo
{
    public partial class Copyfile
    {
        /// <summary>
        /// Read resource file for AutoCAD 2019 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDestAC2019(string fileName, string desPath, Assembly curAssembly)
        {
            // The same FileInfo serves both the delete and the write, so desPath must be a full
            // file path including the file name, not just a target folder.
            FileInfo fileInfo = new FileInfo(desPath);

            // The delete step is needed because FileInfo.OpenWrite opens an existing file without
            // truncating it. Without the delete, a new resource shorter than the old file would
            // leave the old file's trailing bytes after the new content.
            if (fileInfo.Exists)
            {
                try
                {
                    // A file held open by another process makes Delete throw an IOException, and
                    // the handler below then chooses between ending the setup and skipping this
                    // file.
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    // Only a repair run ends the process here. A normal install shows a warning
                    // and returns, so the caller goes on to its next file with the old file left
                    // in place.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        // Environment.Exit ends the whole process with exit code 0 once the user
                        // closes the message box, so no further setup step runs after this point.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        // Returning here skips the copy step entirely, because writing over a file
                        // that could not be deleted would hit the truncation problem described
                        // above.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Failures that are not an IOException end up here, such as
                    // UnauthorizedAccessException when the user lacks rights to the file. They
                    // never end the process, not even in repair mode.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;

                }
            }

            try
            {
                // OpenWrite creates the file when it is absent, which is always the case after a
                // successful delete. The parent folder must already exist, or the call throws and
                // the catch below reports it.
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The manifest name is the fixed prefix followed by fileName, so a fileName of
                    // x.dll looks up "ObreRo.acad2019.x.dll". The match is exact, and a name with no
                    // matching resource returns null, whose Read call then throws into the catch
                    // below.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2019." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    // Read may return fewer bytes than requested, so each pass writes only byteRead
                    // bytes. A 10,000-byte resource arrives as 4096, 4096 and 1808 bytes, then Read
                    // returns 0 and the loop ends. An empty resource leaves a zero-length file.
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    // Closing the output stream flushes its buffered bytes to disk, so the file is
                    // complete only after this call.
                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                // A failed copy shows the same warning as a failed delete and returns normally
                // whatever the install mode, so the caller gets no signal that this file was not
                // written.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

        }

        /// <summary>
        /// Read resource file for AutoCAD 2020 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDestAC2020(string fileName, string desPath, Assembly curAssembly)
        {
            // Same delete-then-stream steps as the AutoCAD 2019 copy, with only the resource
            // prefix different. A change to the error handling here usually has to be made in each
            // sibling copy method as well.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    // The mode is read anew on every call, so it must be settled before copying
                    // begins. Changing it partway through would change how later delete failures
                    // are handled.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        // Each message appends the exception's own Message text to a fixed lead
                        // text, so the user sees the actual cause as well as the general warning.
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // Embedded resource names use dots where project folders had separators, so a file
                    // kept in a subfolder of acad2020 must be passed with that subfolder as a
                    // dot-separated part of fileName.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2020." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    // The count of 4096 given to Read must not exceed the buffer's length. A larger
                    // count would make Read throw an ArgumentException, which the catch below would
                    // show as the same warning.
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                // All copy failures produce one message type with the Asterisk icon. A missing
                // resource, a missing folder and a denied write can only be told apart by the
                // appended exception text.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Copies one resource from the acad2021 folder to desPath, replacing any existing file. It
        /// follows the same steps and failure rules as the AutoCAD 2019 copy.
        /// </summary>
        private void readResDestAC2021(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    // FileInfo.Delete does nothing when the file is already gone, so another
                    // process removing it between the Exists check and this call causes no error.
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        // In a normal install this return ends the call with the existing file
                        // untouched, and the caller's sequence of copies continues.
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // Only the "ObreRo.acad2021." prefix ties this method to its folder. A resource
                    // placed in any other folder cannot be found through it.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.acad2021." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    // The input stream is closed after the output, once every byte has been written.
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2017 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2017(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2017 folder. Apart from that prefix, its delete and
            // copy steps match the other copy methods exactly.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        // The Error icon sets the repair failure apart from the Asterisk icon used
                        // for every other failure. The caption of each box is
                        // Vars.vvsdirektVersion.
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Because this handler always returns, an access-denied delete leaves the
                    // existing file in place even during a repair. Only an IOException leads to
                    // the exit path.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;

                }
            }

            try
            {
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The lookup name is "ObreRo.icad2017." plus fileName, and fileName must match
                    // the embedded name's remaining part exactly.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2017." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2018 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2018(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2018 folder, replacing any file already at desPath.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        // Returning before the copy step keeps the undeleted file from being
                        // opened with OpenWrite and partly overwritten.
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The prefix "ObreRo.icad2018." selects this folder's resources. Any other name
                    // resolves to null and is reported through the catch below.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2018." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    // Both streams are closed here once the loop has copied the last partial block.
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2019 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2019(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2019 folder, with the same failure rules as its
            // siblings.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        // After the exit the process is gone, so no partial state of this method
                        // matters in repair mode.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // "ObreRo.icad2019." plus fileName names the resource. The lookup goes through
                    // the assembly passed in by the caller, not the one this code runs in.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2019." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    // The loop ends only when Read returns 0, meaning the end of the resource stream.
                    // A 4096-byte resource therefore takes one full block and then one empty read.
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2020 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2020(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2020 folder. The destination's existing file, if
            // any, is removed first.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        // The process ends here, so any later files in a repair run are never
                        // copied.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The resource is looked up under "ObreRo.icad2020." followed by fileName.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2020." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2021 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2021(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2021 folder using the shared delete-then-stream
            // steps.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        // An IOException during a repair is the only case in which this method
                        // ends the process.
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // "ObreRo.icad2021." is the only part that differs from the other icad copy
                    // methods.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2021." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2022 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2022(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2022 folder to desPath.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        // A normal install skips just this file and shows a warning, leaving the
                        // old file on disk.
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The resource name joins "ObreRo.icad2022." with fileName exactly as passed, so
                    // case and extension must match the embedded name.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2022." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for ICAD2024 and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void readResDesticad2024(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the icad2024 folder, following the same steps as the other
            // icad copies.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The lookup uses "ObreRo.icad2024." plus fileName, and a missing entry is
                    // reported by the catch below.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.icad2024." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        // Each pass writes only the bytes just read, so the file ends up the same
                        // length as the resource.
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file from the Class folder and copy the file to appointed location with
        /// given file name.
        /// </summary>
        public void readResDest(string fileName, string desPath, Assembly curAssembly)
        {
            // Public, unlike the other copy methods, so code outside this class can call it to
            // copy resources from the Class folder. Its steps and failure handling are otherwise
            // the same.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Non-IO delete failures warn and return here in both install modes.
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;

                }
            }

            try
            {
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The prefix "ObreRo.Class." picks the Class folder's resources out of the given
                    // assembly.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.Class." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                // Callers cannot learn of a copy failure from this method, since it returns
                // normally after the message.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for PDFWriter and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void copyCUSTPDFW(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the root of the IxdeRoPDFWriter folder. Its two sibling
            // methods cover the Driver and Driver.X64 subfolders.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // A file must go through the method whose prefix matches the folder it is embedded
                    // in. A manifest lookup does not search subfolders, so a Driver file passed here
                    // resolves to null.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.IxdeRoPDFWriter." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for PDFWriter and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void copyCUSTPDFW1(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the IxdeRoPDFWriter Driver folder, replacing any existing
            // file.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The prefix here goes one level deeper, "ObreRo.IxdeRoPDFWriter.Driver.", so
                    // only files directly in Driver match.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.IxdeRoPDFWriter.Driver." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Read resource file for PDFWriter and copy the file to appointed location with
        /// given file name.
        /// </summary>
        private void copyCUSTPDFW2(string fileName, string desPath, Assembly curAssembly)
        {
            // Copies one resource from the IxdeRoPDFWriter Driver X64 folder, replacing any
            // existing file.
            FileInfo fileInfo = new FileInfo(desPath);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (IOException iOEx)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + iOEx.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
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
                using (FileStream outStream = fileInfo.OpenWrite())
                {
                    // The deepest prefix in this class, "ObreRo.IxdeRoPDFWriter.Driver.X64.",
                    // selects the X64 subfolder's files.
                    Stream inStream = curAssembly.GetManifestResourceStream("ObreRo.IxdeRoPDFWriter.Driver.X64." + fileName);
                    byte[] buffer = new byte[4096];
                    int byteRead;
                    while ((byteRead = inStream.Read(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, byteRead);
                    }

                    outStream.Close();
                    inStream.Close();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Calculate directory size
        /// </summary>
        private static long CalculateDirectorySize(DirectoryInfo directory, bool includeSubdirectories)
        {
            // The total is kept in a long, so sums above the range of an int do not overflow.
            long totalSize = 0;
            // GetFiles with no pattern lists only the files directly in this folder. Files further
            // down are added by the recursion below.
            FileInfo[] fileInfo = directory.GetFiles();

            // Add file sizes.
            foreach (FileInfo file in fileInfo)
            {
                // FileInfo.Length is each file's size in bytes, so the result is a byte count.
                totalSize += file.Length;
            }

            // Add the sizes of sub folders if requested.
            if (includeSubdirectories)
            {
                // Errors from listing a folder, such as access denied, are not caught here. They
                // pass up through every level of the recursion and abandon the whole sum.
                DirectoryInfo[] subDir = directory.GetDirectories();

                foreach (DirectoryInfo dir in subDir)
                {
                    // The recursive call always passes true, so one top-level call with
                    // includeSubdirectories set covers the whole tree. Files of 100 and 200 bytes
                    // plus a subfolder holding a 50-byte file give 350, and an empty folder gives
                    // 0.
                    totalSize += CalculateDirectorySize(dir, true);
                }
            }
            return totalSize;
        }
    }
}
