/*
 * Uninstalls the application from this window and then updates the window. It finds the install
 * log path in the machine-wide Uninstall registry key, reads the '$'-separated ".in" index file
 * next to that log, and deletes the logged files, the per-target files, the registry keys, the
 * shortcuts and the PDF writer folders. btn_yes_Click runs btn_UnInstall_Click on a worker thread
 * through the delegate's BeginInvoke. callbackuninstall_1 receives the bool result, and on success
 * UpdateMainWindowAfterUninstall posts the final UI changes to the Dispatcher. It may also start
 * the older-version setup when the current install is an unregistered trial. State is shared
 * through static Vars fields and through instance fields such as InstalledproductName and
 * IxdeRoInstallationpath.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Threading;
using System.Runtime.Remoting.Messaging;
using System.Management;
using ObreRo.Class;


namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UnInstallWindow.xaml
    /// </summary>
    public partial class UnInstallWindow : Window
    {
        /// <summary>
        /// Shows the confirmation grid and builds the status label. It looks for an UnstLogPath
        /// value first under the current version's Uninstall key, then under each previous version
        /// in array order, and the first hit names the version. Example: if the current key and
        /// previous[0] have no value but previous[1] has one, the label shows previous[1]. If
        /// nothing is found, the label keeps the current version name. An exception while reading
        /// one key is shown in a message box and the search moves on to the next key.
        /// </summary>
        private void btn_uninstall_Click(object sender, RoutedEventArgs e)
        {
            showRetry();
            RowIndex = 4;
            DisableButtons();
            ShowBackButton();
            // Hides the intro label and the CAD-app grid and shows the confirmation grid, so only
            // the yes and back choices remain visible.
            this.lbl_uninstall.Visibility = Visibility.Hidden;
            this.griduninstall.Visibility = Visibility.Visible;
            griduninstallopencadapp.Visibility = Visibility.Hidden;
            string registrypath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            // UnstLogPath holds the full path of the install log. The code treats null as "no
            // install recorded under this version key".
            string selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersion, "UnstLogPath");
            string SelectedInstalledVersion = Vars.vvsdirektVersion;
            if (selectedversion != null)
            {
                SelectedInstalledVersion = Vars.vvsdirektVersion;
            }
            if (selectedversion == null)
            {
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    try
                    {
                        selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");

                        if (selectedversion != null)
                        {
                            SelectedInstalledVersion = Vars.vvsdirektVersionPrevious[i];
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace);
                    }
                }
            }
            // The product name comes from Vars.InstalledProductName as last set, for example by
            // UpdateUninstallLabel. If that has not run yet, the name part of the label may be
            // empty or stale.
            lbl_Status.Content = "Avinstallerar " + SelectedInstalledVersion + " " + Vars.InstalledProductName + ".";
        }

        /// <summary>
        /// Uses the same registry lookup as the uninstall button and then checks two files. The
        /// install log must exist, and the "&lt;vvsfilename&gt;.in" index must exist in the same
        /// folder. Any missing piece ends the application through EnvironmentExit with an error
        /// message. Each index line overwrites the product name and the CAD path, so the values
        /// from the last line are the ones stored in Vars.
        /// </summary>
        private void UpdateUninstallLabel()
        {
            string registrypath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            string selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersion, "UnstLogPath");
            if (selectedversion == null)
            {
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    try
                    {
                        selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");

                        if (selectedversion != null)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace);
                    }
                }
            }



            if (selectedversion == null)
            {
                EnvironmentExit("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support.");
            }
            else
            {
                FileInfo uninlogFile = new FileInfo(selectedversion);
                if (!uninlogFile.Exists)
                {
                    EnvironmentExit("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support.");
                }
                else
                {
                    // The install folder is taken as the folder that contains the log, not from
                    // any separate registry value.
                    IxdeRoInstallationpath = uninlogFile.Directory.FullName;
                    FileInfo fileIndexing = new FileInfo(uninlogFile.Directory.FullName + "\\" + Vars.vvsfilename + ".in");
                    if (!fileIndexing.Exists)
                    {
                        EnvironmentExit("Error: Systemfiler har blivit modifierade eller raderade. Applikationen kommer inte att starta. Kontakta IxdeRo.");
                    }
                    else
                    {
                        string productname = string.Empty;
                        using (StreamReader sr = new StreamReader(fileIndexing.FullName))
                        {
                            string str;
                            // Each line is trimmed and then split on '$'. Example:
                            // "C:\Cad\Support$ProductX$R1" gives the product name "ProductX" and
                            // the CAD path "C:\Cad\Support". A line with no '$', including an
                            // empty line, makes index [1] throw. The catch then exits the
                            // application.
                            while ((str = sr.ReadLine()) != null)
                            {

                                try
                                {
                                    productname = str.Trim().Split('$')[1];
                                    Vars.InstalledCurrentCADProductPath = str.Trim().Split('$')[0];
                                }
                                catch (Exception ex)
                                {
                                    EnvironmentExit("Error: Systemfiler har blivit modifierade eller raderade. Applikationen kommer inte att starta. Kontakta IxdeRo.");
                                    // Returning here skips the assignment below, so
                                    // Vars.InstalledProductName keeps its earlier value.
                                    return;
                                }
                            }
                        }
                        // If the index file has no lines, this stores an empty string.
                        Vars.InstalledProductName = productname;
                    }
                }
            }
        }
        /// <summary>
        /// Switches the window to the progress grid and sets a wait cursor. It then starts
        /// btn_UnInstall_Click on a thread-pool thread through the delegate's BeginInvoke, so the
        /// UI thread stays responsive. The window's Dispatcher is passed in so the worker can
        /// marshal Close and EnvironmentExit back to the UI thread.
        /// </summary>
        private void btn_yes_Click(object sender, RoutedEventArgs e)
        {
            this.lbl_uninstall.Visibility = Visibility.Hidden;
            this.griduninstall.Visibility = Visibility.Hidden;

            this.griduninstallprogress.Visibility = Visibility.Visible;
            #region uninstall block
            Cursor = System.Windows.Input.Cursors.Wait;
            AsyncUnInstall del = new AsyncUnInstall(btn_UnInstall_Click);

            del.BeginInvoke(this.Dispatcher, new AsyncCallback(callbackuninstall_1), null);

            #endregion
        }
        /// <summary>
        /// Runs on the worker side after btn_UnInstall_Click finishes. EndInvoke returns the bool
        /// result and rethrows any exception the worker did not catch. On false, nothing more
        /// happens here, because each failure path has already shown a message and closed the
        /// window or exited.
        /// </summary>
        void callbackuninstall_1(IAsyncResult ar)
        {
            AsyncResult result = (AsyncResult)ar;
            AsyncUnInstall del = (AsyncUnInstall)result.AsyncDelegate;
            bool flag = del.EndInvoke(ar);
            if (!flag) return;
            // The extra thread only calls UpdateMainWindowAfterUninstall, and that method posts
            // all of its work to the Dispatcher. All control changes therefore happen on the UI
            // thread.
            Thread thread = new Thread(() => UpdateMainWindowAfterUninstall("Uninstalled Successfully Completed"));
            thread.Start();
        }
 
        void UpdateMainWindowAfterUninstall(string msg)
        {
            // Queued at Background priority, so it runs after pending input and rendering work on
            // the UI thread.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback((object arg) =>
            {
                this.lbl_uninstall.Content = msg;

                this.griduninstallprogress.Visibility = Visibility.Hidden;
                this.griduninstall.Visibility = Visibility.Hidden;
                this.lbl_uninstall.Visibility = Visibility.Visible;


                // The message depends on InstalledproductName, matched case-insensitively by
                // substring. Each of the two CAD names gets an instruction to start and close that
                // CAD before moving the license. Any other product gets a plain "uninstalled"
                // text. This replaces the msg text set just above.
                if (InstalledproductName.ToLower().Contains("progecad"))
                {
                    lbl_uninstall.Content = "OBS! Innan flytt av licens till annan möjlig CAD plattform måste progeCAD startas och sen direkt avsluta " +
                    "\r\nför att menun skall laddas ur. Där efter kan ni fortsätta flytten genom att klicka på OK.";
                }
                else if (InstalledproductName.ToLower().Contains("zwcad"))
                {
                    lbl_uninstall.Content = "OBS! Innan flytt av licens till annan möjlig CAD plattform måste ZWCAD+ startas och sen direkt avsluta " +
                    "\r\nför att menun skall laddas ur. Där efter kan ni fortsätta flytten genom att klicka på OK.";
                }
                else
                {
                    lbl_uninstall.Content = "Applikationen är avinstallerad.";
                }
                btnBacka.Visibility = Visibility.Collapsed;

                requiredhkey = string.Empty;
                Class.LogBL.WriteLog("Inside Call Back of UnInstaller");
                try
                {
                    // If the current install is an unregistered trial and an older registered
                    // version is found, that older setup is started. Any exception in this chain
                    // is only logged, and the cursor is restored afterwards in every case.
                    if (CheckTrialCompleted())
                    {
                        Class.LogBL.WriteLog("3.x.y is trial");
                        if (Check1xyOr2xyRegistered())
                        {
                            Class.LogBL.WriteLog("yes 1.x.y or 2.x.y found and registered");
                            Start1xyOr2xySetup();
                        }
                    }
                    else
                    {
                        Class.LogBL.WriteLog("3.x.y trial not completed");
                    }

                }
                catch (Exception ex)
                {
                    Class.LogBL.WriteLog("error in start 1xy or 2xy setup start workflow " + ex.Message + " " + ex.StackTrace);
                }

                    Cursor = System.Windows.Input.Cursors.Arrow;
            }), null);
        }
        /// <summary>
        /// The core uninstall, run off the UI thread. It resolves and checks the log and index
        /// files, reads the product name, and builds a filtered file list. It then deletes the
        /// logged files, unregisters each index entry and deletes the listed files there, and
        /// removes the registry keys, shortcuts and PDF writer folders. Finally it sets the version
        /// flags. Window changes go through the dispatcher, while Windows Forms message boxes are
        /// shown directly from this thread.
        /// </summary>
        public bool btn_UnInstall_Click(System.Windows.Threading.Dispatcher dispatcher)
        {


            // Starts as true. Each failure path sets it to false, and the method returns this
            // shared flag at the end.
            Vars.UnInstallResult = true;
            string registrypath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            updateStatus("Deleting Registry Entries...");
            string selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersion, "UnstLogPath");
            if (selectedversion == null)
            {
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    try
                    {
                        selectedversion = RFunct.ReadValue(Registry.LocalMachine, registrypath + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");

                        if (selectedversion != null)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace);
                    }
                }
            }
            if (selectedversion == null)
            {
                System.Windows.Forms.MessageBox.Show("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support", Vars.vvsdirektVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Vars.UnInstallResult = false;
                dispatcher.Invoke(new Action(Close));
                return false;
            }
            // A null path returned above; this check covers a registry entry that points to a log
            // file that no longer exists.
            FileInfo uninlogFile = new FileInfo(selectedversion);
            if (!uninlogFile.Exists)
            {
                System.Windows.Forms.MessageBox.Show("Saknar installations LOG fil. Några filer kunde inte avinstalleras. Kontakta IxdeRo för hjälp.", Vars.vvsdirektVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                Vars.UnInstallResult = false;
                dispatcher.Invoke(new Action(Close));
                return false;
            }
            FileInfo fileIndexing = new FileInfo(uninlogFile.Directory.FullName + "\\" + Vars.vvsfilename + ".in");
            if (!fileIndexing.Exists)
            {
                dispatcher.Invoke(new Action(() => EnvironmentExit("Error: Systemfiler har blivit modifierade eller raderade. Applikationen kommer inte att starta. Kontakta IxdeRo.")));
                return false;
            }
            // InstalledproductName ends up holding the product field of the last index line. The
            // file filter, the error messages and UpdateMainWindowAfterUninstall all read it.
            using (StreamReader sr = new StreamReader(fileIndexing.FullName))
            {
                string str;
                while ((str = sr.ReadLine()) != null)
                {

                    try
                    {
                        InstalledproductName = str.Trim().Split('$')[1];
                    }
                    catch (Exception ex)
                    {
                        dispatcher.Invoke(new Action(() => EnvironmentExit("Error: Systemfiler har blivit modifierade eller raderade. Applikationen kommer inte att starta. Kontakta IxdeRo.")));
                        return false;
                    }


                }
            }
            // Filters the application's file list by the installed product. Each of the two
            // interop DLLs is dropped when the product name contains the CAD name it belongs to,
            // so that file is left in place. Example: a product name containing "zwcad" removes
            // interop.zwcad.dll from the list but keeps interop.lanlaza.dll. Both comparisons are
            // case-insensitive.
            string[] filenames = TelmeNix.frmMain.VVSFiles();
            List<string> lstfilenames = new List<string>();
            foreach (string s in filenames)
            {
                if (s.ToLower() == "interop.lanlaza.dll")
                {
                    if (!InstalledproductName.ToLower().Contains("progecad"))
                    {
                        lstfilenames.Add(s);
                    }


                }
                else if (s.ToLower() == "interop.zwcad.dll")
                {
                    if (!InstalledproductName.ToLower().Contains("zwcad"))
                    {
                        lstfilenames.Add(s);
                    }
                }
                else
                {
                    lstfilenames.Add(s);
                }
            }
            filenames = lstfilenames.ToArray();
            #region Added
            // The progress total is the number of log lines plus the filtered file count. Example:
            // 10 log lines and 5 files give 15, so the first step reports 1*100/15 ≈ 6.67 percent.
            int filescount = System.IO.File.ReadAllLines(uninlogFile.FullName).Length + filenames.Length;
            int fileindex = 1;
            #endregion
            // Each log line is a path relative to the log's folder, trimmed before use. Files that
            // no longer exist are skipped without error.
            using (StreamReader sr = new StreamReader(uninlogFile.FullName))
            {
                string str;
                while ((str = sr.ReadLine()) != null)
                {

                    try
                    {
                        FileInfo fin = new FileInfo(uninlogFile.DirectoryName + "\\" + str.Trim());
                        updateStatus("Deleting File : " + fin.Name);
                        if (fin.Exists)
                        {
                            fin.Delete();
                        }

                        // The progress value is a percentage pushed from a short-lived thread, and
                        // fileindex advances after each entry.
                        Thread workerThread = new Thread(() => SetProgressBarValue(progressBar1, (fileindex * 100 / (double)filescount) * 1));
                        workerThread.Start();// START NEW THREAD
                        fileindex++;
                    }
                    catch (System.IO.IOException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + InstalledproductName + " stängas.");
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        break;
                    }
                    catch (System.UnauthorizedAccessException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + InstalledproductName + " stängas.");
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        return false;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error : " + ex.Message, Vars.vvsdirektVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        return false;
                    }


                }
            }
            Regfun regFn = new Regfun();
            // Set before Regfun.doUnInstall runs for each index line.
            Vars.IsRepairMode = InstallMode.UnInstall;
            using (StreamReader sr = new StreamReader(fileIndexing.FullName))
            {
                string str;
                while ((str = sr.ReadLine()) != null)
                {

                    try
                    {
                        string processstr = str.Trim().Split('$')[0];
                        FileInfo fin = null;
                        Vars.acadList = new ArrayList();
                        // The list is rebuilt for each line with a single entry: product, path,
                        // third field. The Count check therefore always passes, and listvalues[1]
                        // and [2] are the path and the third field. A line with fewer than three
                        // fields throws and ends in the general catch, which closes the window.
                        Vars.acadList.Add(new string[] { str.Trim().Split('$')[1], str.Trim().Split('$')[0], str.Trim().Split('$')[2] });
                        if (Vars.acadList.Count != 0)
                        {
                            string[] listvalues = (string[])Vars.acadList[0];
                            regFn.doUnInstall(listvalues[1], listvalues[2]);
                        }
                        // For each listed file, the file is deleted from the CAD path named on the
                        // index line, the progress advances, and the same name is deleted from the
                        // install folder. The one exception is "<vvsfilename>ui.dll", which is
                        // kept in the install folder.
                        foreach (string line in filenames)
                        {
                            fin = new FileInfo(processstr + "\\" + line);
                            updateStatus("Deleting File : " + fin.Name);
                            if (fin.Exists)
                            {
                                fin.Delete();
                            }
                            Thread workerThread = new Thread(() => SetProgressBarValue(progressBar1, (fileindex * 100 / (double)filescount) * 1));
                            workerThread.Start();// START NEW THREAD
                            fileindex++;

                            fin = new FileInfo(uninlogFile.Directory.FullName + "\\" + line);
                            if (fin.Exists && line.ToLower() != Vars.vvsfilename.ToLower() + "ui.dll")
                            {
                                fin.Delete();
                            }

                        }
                        // The Uninstall keys for every previous version and for the current
                        // version are removed inside the per-line loop, so this repeats for each
                        // index line.
                        for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                        {
                            RFunct.DeleteSubKeyTree(Registry.LocalMachine, registrypath, Vars.vvsdirektVersionPrevious[i]);
                        }

                        RFunct.DeleteSubKeyTree(Registry.LocalMachine, registrypath, Vars.vvsdirektVersion);
                    }
                    catch (System.IO.IOException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + InstalledproductName + " stängas.");
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        break;
                    }
                    catch (System.UnauthorizedAccessException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Innan avinstallation av " + Vars.vvscaption + " kan utföras måste " + InstalledproductName + " stängas.");
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        return false;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error : " + ex.Message, Vars.vvsdirektVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Vars.UnInstallResult = false;
                        dispatcher.Invoke(new Action(Close));
                        return false;
                    }


                }
            }

            // Removes desktop shortcuts for the current user and the public desktop variants, for
            // the current version and for each previous version name. It also removes a
            // fixed-named shortcut and the log file itself, then the Start Menu shortcuts and
            // their folder. An exception here shows an error, closes the window and sets the
            // result to false, but the method continues with the PDF cleanup.
            try
            {
                FileInfo interopfile = new FileInfo(uninlogFile.Directory.FullName + @"\Interop.LanlaZa.dll");
                if (interopfile.Exists)
                {
                    File.Delete(interopfile.FullName);
                }
                FileInfo file= new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + Vars.vvsdirektVersion + ".lnk");
                if(file.Exists)
                File.Delete(file.FullName);


                // Vars.Windows is joined to "Users\..." without a separator, so it must already
                // end with one, for example "C:\".
                file = new FileInfo(Vars.Windows + "Users\\Public\\Public Desktop\\" + Vars.vvsdirektVersion + ".lnk");

                if (file.Exists)
                    file.Delete();

                file = new FileInfo(Vars.Windows + "Users\\Public\\Desktop\\" + Vars.vvsdirektVersion + ".lnk");

                if (file.Exists)
                    file.Delete();
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {

                    file = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + Vars.vvsdirektVersionPrevious[i] + ".lnk");
                    if (file.Exists)
                        File.Delete(file.FullName);
                    file = new FileInfo(Vars.Windows + "Users\\Public\\Public Desktop\\" + Vars.vvsdirektVersionPrevious[i] + ".lnk");

                    if (file.Exists)
                        file.Delete();
                    file = new FileInfo(Vars.Windows + "Users\\\\Public\\\\Desktop\\\\" + Vars.vvsdirektVersionPrevious[i] + ".lnk");

                    if (file.Exists)
                        file.Delete();
                }

                file = new FileInfo(Vars.Windows + "Users\\Public\\Public Desktop\\IxdeRo VVS Verktyg.lnk");

                if (file.Exists)
                    file.Delete();

                file = new FileInfo(Vars.Windows + "Users\\Public\\Desktop\\IxdeRo VVS Verktyg.lnk");

                if (file.Exists)
                    file.Delete();
                // The log is deleted only after the files and registry keys are gone. Until this
                // point a repeated lookup can still find it.
                uninlogFile.Delete();
                DirectoryInfo d = new DirectoryInfo(Vars.ProgramData + "\\Microsoft\\Windows\\Start Menu\\Programs\\IxdeRo\\IxdeRo VVS\\");
                if (d.Exists)
                {
                    FileInfo[] Files = d.GetFiles("*.lnk");
                    foreach (FileInfo file1 in Files)
                    {
                        file1.Delete();
                    }
                    // DirectoryInfo.Delete() without the recursive flag throws if anything other
                    // than the deleted .lnk files remains. That exception is caught by the handler
                    // below.
                    d.Delete();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error : " + ex.Message, Vars.vvsdirektVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Vars.UnInstallResult = false;
                dispatcher.Invoke(new Action(Close));
            }

            updateStatus("");

            // Empties three nested PDF writer folders and then removes them deepest first, because
            // each non-recursive Delete needs an empty directory. Exceptions here are not caught
            // in this method, so they reach EndInvoke in callbackuninstall_1.
            DirectoryInfo d1 = new DirectoryInfo(uninlogFile.Directory.FullName + "\\IxdeRoPDFWriter");
            if (d1.Exists)
            {
                FileInfo[] Files = d1.GetFiles("*.*");
                foreach (FileInfo file in Files)
                {
                    file.Delete();
                }
            }
            DirectoryInfo d2 = new DirectoryInfo(uninlogFile.Directory.FullName + "\\IxdeRoPDFWriter\\Driver");
            if (d2.Exists)
            {
                FileInfo[] Files = d2.GetFiles("*.*");
                foreach (FileInfo file in Files)
                {
                    file.Delete();
                }
            }
            DirectoryInfo d3 = new DirectoryInfo(uninlogFile.Directory.FullName + "\\IxdeRoPDFWriter\\Driver\\X64");
            if (d3.Exists)
            {
                FileInfo[] Files = d3.GetFiles("*.*");
                foreach (FileInfo file in Files)
                {
                    file.Delete();
                }
            }
            if (d3.Exists)
                d3.Delete();
            if (d2.Exists)
                d2.Delete();
            if (d1.Exists)
                d1.Delete();

            #region  Get Application Installation Mode "New or Previous"

            // Resets the version flags, then lets getisnewversion inspect the install folder. If
            // it returns true, the folder path is kept in Vars.UnInstalledIxdeRoPath. Otherwise
            // Vars.IsInstalledVersionis3xy is set.
            Vars.IsInstalledVersionis1xy = false;
            Vars.IsInstalledVersionis2xy = false;
            Vars.IsInstalledVersionis1xy = false;
            Vars.IsInstalledVersionis3xy = false;
            bool Isnewversion = getisnewversion(uninlogFile.Directory.FullName);

            if (Isnewversion)
            {
                Vars.UnInstalledIxdeRoPath = uninlogFile.Directory.FullName;

            }
            else
            {
                Vars.IsInstalledVersionis3xy = true;

            }
            #endregion

            // Returns the shared flag rather than a local value, so it reflects failure paths that
            // set false without returning, such as the break catch or the shortcut cleanup catch.
            return Vars.UnInstallResult;
        }

        /// <summary>
        /// Opens the current user's settings key, creating it if it is missing. It returns true
        /// only when Registered is not "true" (case-insensitive) and SerialKey is empty. Examples:
        /// Registered="True" gives false. Registered absent with SerialKey "ABC" gives false. Both
        /// absent gives true. A non-string registry value makes the string cast throw, and
        /// UpdateMainWindowAfterUninstall catches and logs that.
        /// </summary>
        public bool CheckTrialCompleted()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS);
            string key = (string)rk.GetValue("Registered");
            string serialkey = (string)rk.GetValue("SerialKey");
            bool istrial = false;
            if (string.IsNullOrEmpty(key) || ((!string.IsNullOrEmpty(key)) && (key.ToLower() != "true")))
            {
                ObreRo.Class.LogBL.WriteLog("not registered");
                if (string.IsNullOrEmpty(serialkey))
                {
                    ObreRo.Class.LogBL.WriteLog("serial key is empty");
                    istrial = true;
                }
                else
                {
                    ObreRo.Class.LogBL.WriteLog("serial key is not empty");
                }
            }
            else
            {
                ObreRo.Class.LogBL.WriteLog("3xy is registered");
            }
            if (istrial)
            {
                ObreRo.Class.LogBL.WriteLog("yes 3.x.y is trial version");
                return true;
            }

            return false;
        }
    }
}
