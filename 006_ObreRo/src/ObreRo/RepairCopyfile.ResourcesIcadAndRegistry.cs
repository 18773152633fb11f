/*
 * Replaces files with copies of resources embedded in the running assembly, sizes the install
 * folder and writes the uninstall entry, then records install and use values in the registry and
 * the product's config file, and deletes its menu files. Every readResDest method follows the same
 * steps: delete the target, then stream one resource into it. They differ only in the
 * resource-name prefix and in the wording of their messages. doRegister uses
 * CalculateDirectorySize for the size it registers and uses DeleteKey and DeleteKeyUsers to remove
 * one value. The work is shared through the static Vars fields: the install path, version names,
 * mode and dates.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Windows;
using System.Linq;
using ObreRo.Class;
using VVSdirektUI;
using VVSDirectUI;
using System.Xml;
using System.Windows.Forms;



namespace ObreRo
{
  public partial class RepairCopyfile
  {
        /// <summary>
        /// Read by doRegister, only to choose which line goes to the log.
        /// </summary>
        bool isProgeCAD = false;

        /// <summary>
        /// Writes the resource named "ObreRo.acad2020." plus fileName to desPath. The old file is
        /// deleted first because OpenWrite does not truncate, and overwriting in place would leave
        /// old bytes past the end of a shorter resource.
        /// </summary>
        private void readResDestAC2020(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    // A locked target gives an IOException. In Repair mode the message names the
                    // file, and Environment.Exit then ends the whole process even from a worker
                    // thread. In other modes the message is shown and the old file stays.
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + orgFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                // OpenWrite creates the file again; both streams are disposed by the using
                // statements even when the copy throws.
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.acad2020." + fileName))
                {
                    // Copies in 4096-byte blocks until Read returns 0. A 10,000-byte resource goes
                    // over as 4096, 4096 and 1808 bytes.
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                // This also catches the null stream GetManifestResourceStream returns for an
                // unknown name. The method returns normally after the message, so callers go on to
                // their next file.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Same steps with the prefix "ObreRo.acad2021.". A locked file in Repair mode gives an
        /// error box with the exception text instead of the file name, then the process ends.
        /// </summary>
        private void readResDestAC2021(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.acad2021." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Same steps and messages as readResDestAC2021, reading resources under
        /// "ObreRo.icad2017.".
        /// </summary>
        private void readResDesticad2017(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2017." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2018.".
        /// </summary>
        private void readResDesticad2018(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2018." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2019.".
        /// </summary>
        private void readResDesticad2019(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2019." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2020.".
        /// </summary>
        private void readResDesticad2020(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2020." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2021.".
        /// </summary>
        private void readResDesticad2021(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2021." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2022.".
        /// </summary>
        private void readResDesticad2022(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2022." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        /// <summary>
        /// Same as readResDesticad2017 except for the prefix "ObreRo.icad2024.".
        /// </summary>
        private void readResDesticad2024(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.MessageBox.Show("Reparation av installation misslyckades " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Error);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.icad2024." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Reads resources under "ObreRo.acad2015.". A locked file in Repair mode names the file
        /// and ends the process, as readResDestAC2020 does.
        /// </summary>
        private void readResDestVKDG(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer " + orgFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.acad2015." + fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }



        /// <summary>
        /// Reads resources under "ObreRo.Class.", which is where embedded files in the Class folder
        /// are named. Every message here also carries the exception's stack trace.
        /// </summary>
        private void readResDest(string fileName, string desPath, System.Reflection.Assembly curAssembly)
        {
            System.IO.FileInfo orgFile = new System.IO.FileInfo(desPath);
            if (orgFile.Exists)
            {
                try
                {
                    orgFile.Delete();
                }
                catch (IOException ex)
                {
                    if (Vars.IsRepairMode == InstallMode.Repair)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av stänga filer "+ orgFile.FullName);
                        Environment.Exit(0);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message +" "+ ex.StackTrace , Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message + " " + ex.StackTrace, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                using (System.IO.FileStream fileStream = orgFile.OpenWrite())
                using (System.IO.Stream resStream = curAssembly.GetManifestResourceStream("ObreRo.Class."+fileName))
                {
                    byte[] bytes = new byte[4096];
                    int read;
                    while ((read = resStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fileStream.Write(bytes, 0, read);
                    }

                    fileStream.Close();
                    resStream.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message + " " + ex.StackTrace, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Adds the byte length of every file in the folder and, when includeSubdirectories is
        /// true, of every folder below it. Example: files of 1000 and 24 bytes plus a subfolder
        /// holding 2048 bytes give 3072, or 1024 without subfolders. An unreadable folder throws to
        /// the caller.
        /// </summary>
        private long CalculateDirectorySize(DirectoryInfo directory, bool includeSubdirectories)
        {
            long totalSize = 0;

            FileInfo[] fileInfos = directory.GetFiles();
            foreach (FileInfo fileInfo in fileInfos)
                totalSize += fileInfo.Length;

            if (includeSubdirectories)
            {
                DirectoryInfo[] dirInfos = directory.GetDirectories();
                foreach (DirectoryInfo dirInfo in dirInfos)
                    totalSize += CalculateDirectorySize(dirInfo, true);
            }

            return totalSize;
        }

        private void doRegister()
        {
            try
            {
                DirectoryInfo folderForEstimatedSize = new DirectoryInfo(Vars.IxdeRopath); ;
                LogBL.WriteLog(@"writing registry info Software\microsoft\windows\currentversion\uninstall\");
                // Removes each earlier version's value under HKCU\SOFTWARE first, so that after
                // the next write only the current version name points at the install folder.
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    RFunct.DeleteValue(Registry.CurrentUser, @"SOFTWARE", Vars.vvsdirektVersionPrevious[i]);
                }

                RFunct.WriteValue(Registry.CurrentUser, @"SOFTWARE", Vars.vvsdirektVersion, Vars.IxdeRopath.ToString());
                // The size is given in kilobytes, rounded by Math.Round to the even neighbour on a
                // tie. 5,242,880 bytes become 5120, while 1536 bytes (1.5) become 2 and 2560 bytes
                // (2.5) also become 2.
                RFunct.WriteDWordValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "EstimatedSize", Math.Round(CalculateDirectorySize(folderForEstimatedSize, true) / 1024.0));
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "Displayname", "IxdeRo VVS");
                // FileInfo is used only to get full paths inside the install folder. The icon, log
                // and program paths are registered whether or not those files exist.
                FileInfo fi = new FileInfo(Vars.IxdeRopath.ToString() + @"\IxdeRoVVS.ico");
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "DisplayIcon", fi.FullName);
                fi = new FileInfo(Vars.IxdeRopath.ToString() + @"\uninst.isu");
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "UnstLogPath", fi.FullName);
                fi = new FileInfo(Vars.IxdeRopath.ToString() + @"\ObreRo.exe");
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "UninstallString", fi.FullName);
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "Publisher", "WelvaDex/IxdeRo");
                RFunct.WriteValue(Registry.LocalMachine, @"Software\microsoft\windows\currentversion\uninstall\" + Vars.vvsdirektVersion, "DisplayVersion", Vars.DisplayVersion);

                DateTime now = DateTime.Now;
                // Today's date as a two-digit day, two-digit month and four-digit year joined by
                // dashes. It is used only where the config file has no value of its own.
                string installdate = now.ToString("dd-MM-yyyy");

                string registryKey = @"Software\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                registryKey = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                if (isProgeCAD && Vars.Is64BitOperatingSystem)
                {
                    LogBL.WriteLog("progecad & x64");
                }
                else
                {
                    LogBL.WriteLog(isProgeCAD.ToString()+" "+Vars.Is64BitOperatingSystem.ToString());
                }
                
                RegistryKey rkl = Registry.LocalMachine.OpenSubKey(registryKey);

                XmlDocument doc = new XmlDocument();
                // Loading throws when the config file is missing or malformed. The catch then
                // skips every later step, but the registry values written above stay.
                doc.Load(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".config");
                XmlNodeList NodeLi = doc.GetElementsByTagName("add");
                // Keys match without regard to case, and the first match wins. An add element with
                // no key attribute throws, which also ends the whole method in the catch.
                var nodeInstallDate = NodeLi.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "install").FirstOrDefault();
                // Today's encrypted date is only the default. An install value already in the
                // config replaces it, so a repair keeps the stored value.
                Vars.InstallDate = Vars.Encrypt(installdate);
                if (nodeInstallDate != null)
                    Vars.InstallDate = nodeInstallDate.Attributes["value"].Value;

                var nodeUseDate = NodeLi.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "use").FirstOrDefault();
                Vars.UseDate = Vars.Encrypt(installdate);
                if (nodeUseDate != null)
                    Vars.UseDate = nodeUseDate.Attributes["value"].Value;

                // Writes the same Install and Use pair to the current user, to each user hive that
                // DeleteKeyUsers' way of walking HKEY_USERS reaches, and to the machine key chosen
                // above.
                RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.InstallDate);
                RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.UseDate);
                RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Vars.InstallDate);
                RFunct.WriteValueUsers(Vars.HKEY_CURRENT_USER_SETTINGS, "Use", Vars.UseDate);
                RFunct.WriteValue(Registry.LocalMachine, registryKey, "Install", Vars.InstallDate);
                RFunct.WriteValue(Registry.LocalMachine, registryKey, "Use", Vars.UseDate);
                // Removes the value named Black from the current user and from every user hive;
                // both results are ignored.
                DeleteKey("Black");
                DeleteKeyUsers("Black");

                RegisterBL rBL = new RegisterBL();

                // Only create .sys file if it doesn't exist
                if (!File.Exists(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys"))
                {
                    // The product name is set only in the branch that creates the .sys file, just
                    // before Serialise is called.
                    GblVal.CADProductNameToInstall = Vars.InstalledProductName;
                    rBL.Serialise(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys", Vars.InstallDate);
                }

           
                // Marks the config's vnewinstall entry as "0". The save below rewrites the file
                // even when no such entry exists.
                var nodevnewInstall = NodeLi.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "vnewinstall").FirstOrDefault();
                if (nodevnewInstall != null) nodevnewInstall.Attributes["value"].Value = "0";
               

                doc.Save(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".config");
                // Reached only when every step above succeeded; its result is not used here.
                var userRegistryCopied = Copyfile.CopyValueFromRegistry();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends here with a single message, and writes
                // already made are not undone.
                System.Windows.MessageBox.Show("Användaren behöver fulla systemrättigheter till. " + ex.Message, Vars.vvsdirektVersion, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// CreateSubKey opens the settings key or creates an empty one. DeleteValue throws
        /// ArgumentException when the value is absent, so the result is true only when the value
        /// existed and was removed.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {
                // Fills the currentUser Key.
                Microsoft.Win32.RegistryKey rk = Registry.CurrentUser;
                Microsoft.Win32.RegistryKey sk1;
                sk1 = rk.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
                // If key is null, simply return.
                if (sk1 == null)
                {
                    return true;
                }
                sk1.DeleteValue(KeyName);
                return true;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Walks every subkey of HKEY_USERS and removes the value where the settings key can be
        /// opened for writing. Failures in single hives are ignored, so the result is false only
        /// when the hive list itself cannot be read.
        /// </summary>
        public bool DeleteKeyUsers(string KeyName)
        {
            try
            {
                Microsoft.Win32.RegistryKey rkHive = Registry.Users;

                string[] s = rkHive.GetSubKeyNames();
                for (int i = 0; i < s.Length; i++)
                {
                    Microsoft.Win32.RegistryKey sk1 = null;
                    
                    try
                    {
                        // Hives that lack the settings key return null, and the check below skips
                        // them.
                        sk1 = rkHive.OpenSubKey(s[i] + @"\" + Vars.HKEY_CURRENT_USER_SETTINGS, true);
                    }
                    catch (Exception)
                    {
                       
                    }
                    if (sk1 != null)
                    {
                        try
                        {
                            sk1.DeleteValue(KeyName);
                        }
                        catch (Exception)
                        {

                        }
                       
                    }

                }

                return true;
            }
            catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the four menu files named after the product from the install folder and skips
        /// any that are absent. A failed delete throws to the caller, since nothing here catches
        /// it.
        /// </summary>
        private void deleteCUI()
        {
            if (System.IO.File.Exists(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnc"))
                System.IO.File.Delete(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnc");
            if (System.IO.File.Exists(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mns"))
                System.IO.File.Delete(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mns");
            if (System.IO.File.Exists(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnr"))
                System.IO.File.Delete(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".mnr");
            if (System.IO.File.Exists(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".cuix"))
                System.IO.File.Delete(Vars.IxdeRopath.ToString() + "\\" + Vars.vvsfilename + ".cuix");
        }
    }
}
