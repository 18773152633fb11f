/*
 * Updates an installed add-on from an XML manifest: it downloads a zip, extracts it, copies
 * selected files into the host program's folder, and refreshes settings and registry entries.
 * OnFormLoadCall fills the title and info labels and then calls CallUpdate. CallUpdate works out
 * which download URL to use from the host details returned by GetRegisterKey and starts an
 * asynchronous download. From there control passes OnDownloadCompleted → Unzip (on a worker
 * thread) → Cleanup (posted to the dispatcher) → Finish (a worker thread that posts back to the
 * dispatcher). The stages share state through the ZipFile property, the static IxdeRoVVSPath and
 * GblVal.ExtractedFiles, and every change to a label or the progress bar is queued through the
 * stored Dispatcher.
 */
using System;
using System.Net;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Threading;
using System.ComponentModel;
using System.Xml.Linq;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using ObreRo;

namespace TorbeRex.Updater
{
    /// <summary>
    /// This class has no controls of its own. The host assigns the label, progress bar and
    /// hyperlink properties and the Manifest path before calling OnFormLoadCall, and each later
    /// write to those controls goes through the dispatcher passed to the constructor.
    /// </summary>
    public class UIUpdateForm
    {
        /// <summary>
        /// Pause in milliseconds. It is used after the download completes, after each extracted
        /// entry, at the start of Cleanup and inside Finish. For example, an archive with 20
        /// entries spends at least 20 s in Unzip's pauses alone.
        /// </summary>
        private const int extraWaitMilliseconds = 1000;
        /// <summary>
        /// Thread that owns the controls. UpdateText, UpdateProgress, SetVisiblity, UnzipFinished,
        /// UnzipFailed and Finish all post their work to it with BeginInvoke.
        /// </summary>
        private Dispatcher Dispatcher;
        
        /// <summary>
        /// Set as a side effect of GetRegisterKey to the ".in" file next to the install log.
        /// Cleanup and Finish build paths from its directory, so GetRegisterKey must have run
        /// first; CallUpdate makes sure of that.
        /// </summary>
        public static FileInfo IxdeRoVVSPath;
        /// <summary>
        /// Written into the CompileDate app setting of the UI dll's config, once in Cleanup and
        /// again in Finish.
        /// </summary>
        public string NewCompileDate { get; set; }
        /// <summary>
        /// Path of the XML manifest, which is loaded in both OnFormLoadCall and CallUpdate. Its
        /// file name without extension is the display name: "C:\x\Foo.xml" gives "Foo".
        /// </summary>
        public string Manifest { get; set; }
        public string Executible { get; set; }
        /// <summary>
        /// Set in CallUpdate to "IxdeRoVVS.zip" in the executable's folder. It is the download
        /// target and the source for Unzip, its folder is the extraction root, and Cleanup deletes
        /// it.
        /// </summary>
        protected string ZipFile { get; set; }
        /// <summary>
        /// Set to true when OnFormLoadCall starts. Every error path and Finish set it back to
        /// false.
        /// </summary>
        protected bool Updating { get; set; }
        /// <summary>
        /// The initial Content of this label and of lblInfo serves as a String.Format template; the
        /// calls below fill it in.
        /// </summary>
        public System.Windows.Controls.Label lblTitle { get; set; }
        public System.Windows.Controls.Label lblInfo { get; set; }
        public System.Windows.Controls.Label lblStatus { get; set; }
        public System.Windows.Controls.Label picDownload { get; set; }
        public System.Windows.Controls.Label picZip { get; set; }
        public System.Windows.Controls.ProgressBar progressBar1 { get; set; }
        public System.Windows.Controls.Label picCleanup { get; set; }
        public System.Windows.Documents.Hyperlink linkInfo { get; set; }

        /// <summary>
        /// Stores the dispatcher. It must be the dispatcher that owns the labels and progress bar
        /// assigned later.
        /// </summary>
        public UIUpdateForm(Dispatcher _dispatcher)
        {
            Dispatcher = _dispatcher;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Entry point. It reads lblTitle.Content and lblInfo.Content directly, so it has to run on
        /// the controls' owning thread. It has no try block, so a missing manifest or a missing
        /// date element throws to the caller before any download starts.
        /// </summary>
        public void OnFormLoadCall()
        {
            Updating = true;
            XDocument xml = XDocument.Load(Manifest);
            string VVSnName = Path.GetFileNameWithoutExtension(Manifest);
            // In the title template, {0} becomes the manifest's file name.
            UpdateText(lblTitle, String.Format(lblTitle.Content.ToString(), VVSnName));
            // Element 0 of the result picks which version element is shown. The call also sets
            // IxdeRoVVSPath.
            string[] registerData = GetRegisterKey(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));
            // The host markers are tested in this order, and any other value falls through to the
            // acad_version element.
            if (registerData[0].ToLower().Contains("progecad"))
            {
                // In the info template, {0} is the name, {1} the version and {2} the date in
                // yyyy-MM-dd form. A date element of "2021-03-04T10:00:00" therefore shows as
                // "2021-03-04".
                UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("icad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
            }
            else if (registerData[0].ToLower().Contains("seltevel"))
            {
                UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("bcad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
            }
            else
            {
                UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("acad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
            }
            CallUpdate();
        }

        /// <summary>
        /// Chooses a download element from the manifest by three things: the host marker in the
        /// first field returned by GetRegisterKey, the release text in its last field, and whether
        /// the OS is 64-bit. It then starts DownloadFileAsync into ZipFile. The result arrives
        /// later in OnDownloadCompleted.
        /// </summary>
        private void CallUpdate()
        {
            try
            {
                // The download is saved next to the running executable, so extraction also happens
                // in that folder.
                ZipFile = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "IxdeRoVVS.zip");
                FileInfo ziparc = new FileInfo(ZipFile);
               // The registry and ".in" file are read again here. The first and last fields decide
               // the branches below.
               string[] registerData = GetRegisterKey(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));
                XDocument xml = XDocument.Load(Manifest);
                string VVSnName = Path.GetFileNameWithoutExtension(Manifest);
                // UpdateText only queues changes, and this code runs on the dispatcher thread, so
                // the earlier changes have not been applied yet. Content therefore still holds the
                // original template and produces the same text again.
                UpdateText(lblTitle, String.Format(lblTitle.Content.ToString(), VVSnName));
                if (registerData[0].ToLower().Contains("progecad"))
                {
                    UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("icad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
                }
                else if (registerData[0].ToLower().Contains("seltevel"))
                {
                    UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("bcad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
                }
                else
                {
                    UpdateText(lblInfo, String.Format(lblInfo.Content.ToString(), VVSnName, (string)xml.Root.Element("acad_version"), ((DateTime)xml.Root.Element("date")).ToString("yyyy-MM-dd")));
                }


                UpdateText(lblStatus, "Laddar ner senaste uppdatering...");

                using (var client = new WebClient())
                {
                    client.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                    // The whole-number percentage from WebClient is passed straight to the
                    // progress bar.
                    client.DownloadProgressChanged += (s, args) => UpdateProgress(args.ProgressPercentage);
                    // This handler fires only after a DownloadFileAsync call. The error branches
                    // below start no download, so they stop the flow right there.
                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(OnDownloadCompleted);
                    if (registerData[0].ToLower().Contains("progecad"))
                    {
                        // Releases are matched by substring on the lowercased last field. In this
                        // branch the x64 file needs both a 64-bit OS and "x64" in that field. For
                        // example, "R21 x64" gives icad_r21_x64_download on a 64-bit OS and
                        // icad_r21_x86_download on a 32-bit one.
                        if (registerData.Last().ToLower().Contains("r17"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r17_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r17_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r18"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r18_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r18_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r19"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r19_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r19_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r20"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r20_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r20_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r21"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r21_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r21_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r22"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r22_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r22_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r24"))
                        {
                            if (GblVal.Is64BitOperatingSystem && registerData.Last().ToLower().Contains("x64"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r24_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_r24_x86_download")), ZipFile);
                            }
                        }
                        else
                        {
                            // When no listed release matches, this branch falls back to the
                            // generic download element instead of failing.
                            client.DownloadFileAsync(new Uri((string)xml.Root.Element("icad_download")), ZipFile);
                        }
                    }
                    else if (registerData[0].ToLower().Contains("seltevel"))
                    {

                        // Here bitness is decided by the OS alone; the last field does not need to
                        // contain "x64".
                        if (GblVal.Is64BitOperatingSystem)
                        {
                            if (registerData.Last().ToLower().Contains("v16"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v16_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v17"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v17_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v18"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v18_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v19"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v19_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v20"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v20_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v21"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v21_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v22"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v22_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v23"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v23_x64_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v24"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v24_x64_download")), ZipFile);
                            }
                            else
                            {
                                // An unknown release starts no download, so no completion event
                                // follows and the update stops with this status.
                                UpdateText(lblStatus, "Error: nedladdning avbröts");
                                Updating = false;
                            }
                        }
                        else
                        {
                            if (registerData.Last().ToLower().Contains("v16"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v16_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v17"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v17_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v18"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v18_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v19"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v19_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v20"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v20_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v21"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v21_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v22"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v22_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v23"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v23_x86_download")), ZipFile);
                            }
                            else if (registerData.Last().ToLower().Contains("v24"))
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("bcad_v24_x86_download")), ZipFile);
                            }
                            else
                            {
                                UpdateText(lblStatus, "Error: nedladdning avbröts");
                                Updating = false;
                            }
                        }

                    }
                    else
                    {
                        // Branch order matters because matching is by Contains. "r18.2" and
                        // "r19.0" are tested first, and the "lt" test comes before r20 to r24. So
                        // any last field containing "lt" that did not match those two goes to
                        // acadlt_download.
                        if (registerData.Last().ToLower().Contains("r18.2"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r18_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r18_x86_download")), ZipFile);
                            }

                        }
                        else if (registerData.Last().ToLower().Contains("r19.0"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r19_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r19_x86_download")), ZipFile);
                            }

                        }
                        // acad lt

                        else if (registerData.Last().ToLower().Contains("lt"))
                        {
                            client.DownloadFileAsync(new Uri((string)xml.Root.Element("acadlt_download")), ZipFile);


                        }
                        else if (registerData.Last().ToLower().Contains("r20"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r20_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r20_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r21"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r21_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r21_x86_download")), ZipFile);
                            }
                        }
                        else if (registerData.Last().ToLower().Contains("r22"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r22_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r22_x86_download")), ZipFile);
                            }
                        }

                        // aca r23.1
                        else if (registerData.Last().ToLower().Contains("r23.1"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r231_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r231_x86_download")), ZipFile);
                            }
                        }
                        // aca r23 
                        else if (registerData.Last().ToLower().Contains("r23"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r23_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r23_x86_download")), ZipFile);
                            }
                        }
                        // aca r24.3
                        else if (registerData.Last().ToLower().Contains("r24.3"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r243_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r243_x86_download")), ZipFile);
                            }
                        }
                        // aca r24.2
                        else if (registerData.Last().ToLower().Contains("r24.2"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r242_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r242_x86_download")), ZipFile);
                            }
                        }
                        // aca r24.1
                        else if (registerData.Last().ToLower().Contains("r24.1"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r241_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r241_x86_download")), ZipFile);
                            }
                        }

                        // aca r24 
                        else if (registerData.Last().ToLower().Contains("r24"))
                        {
                            if (GblVal.Is64BitOperatingSystem)
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r24_x64_download")), ZipFile);
                            }
                            else
                            {
                                client.DownloadFileAsync(new Uri((string)xml.Root.Element("acad_r24_x86_download")), ZipFile);
                            }
                        }
                        else
                        {
                            // Any other release text starts no download.
                            UpdateText(lblStatus, "Error: nedladdning avbröts");
                            Updating = false;
                        }

                    }

                }

            }
            catch(Exception ex) {
                // Reached when anything fails before the download starts. For example, a missing
                // download element casts to a null string, and new Uri(null) throws
                // ArgumentNullException, which lands here.
                Trace.WriteLine(ex);
                UpdateText(lblStatus, "Error: nedladdning avbröts");
                Updating = false;
            }

        }
        /// <summary>
        /// e.Error is non-null when the download failed. Otherwise extraction moves to a new
        /// thread, so its per-entry pauses do not hold up the thread that raised this event.
        /// </summary>
        private void OnDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Thread.Sleep(extraWaitMilliseconds);
            if (e.Error != null)
            {
                Trace.WriteLine(e.Error);
                UpdateText(lblStatus, "Error: nedladdning avbröts");
                Updating = false;
            }
            else
            {
                UpdateText(lblStatus, "Packar upp uppdateringsfiler...");
                // Resets the bar so it can show extraction progress from 0.
                UpdateProgress(0f);
                Thread thread = new Thread(Unzip);
                thread.Start();
            }
        }

        /// <summary>
        /// Extracts every entry of ZipFile into ZipFile's folder and records the extracted relative
        /// paths for Cleanup. It finishes through UnzipFinished on success or UnzipFailed on any
        /// exception, and both of those post back to the dispatcher.
        /// </summary>
        private void Unzip()
        {
            // A fresh list on each run, so Cleanup sees only this archive's files.
            GblVal.ExtractedFiles = new List<string>();
            try
            {
                string zipDirectory = Path.GetDirectoryName(ZipFile);
                using (FileStream fileStreamIn = new FileStream(ZipFile, FileMode.Open, FileAccess.Read))
                {
                    using (ZipInputStream zipInStream = new ZipInputStream(fileStreamIn))
                    {
                        ZipEntry entry;
                        // GetNextEntry returns null after the last entry, which ends the loop.
                        while ((entry = zipInStream.GetNextEntry()) != null)
                        {
                            string dir = System.IO.Path.GetDirectoryName(System.IO.Path.Combine(zipDirectory, entry.Name));

                            // Entries whose combined path resolves outside the extraction folder
                            // are skipped.
                            if (!IsInsideFolder(zipDirectory, System.IO.Path.Combine(zipDirectory, entry.Name)))
                                continue;

                            if (entry.IsDirectory)
                            {
                                if (!Directory.Exists(dir))
                                    Directory.CreateDirectory(dir);
                            }
                            else
                            {
                                // The path is lowercased first and the 64-bit file names are then
                                // mapped to their plain names, so "BrandUIx64.exe" is written as
                                // "brandui.exe". That file overwrites any plain copy extracted
                                // earlier from the same archive.
                                string filePath = entry.Name.ToLower().Replace("branduix64.exe", "brandui.exe").Replace("quavitox64.dll", "quavito.dll");
                                // The path is checked again, because it may have changed after the
                                // rename.
                                if (!IsInsideFolder(zipDirectory, System.IO.Path.Combine(zipDirectory, filePath)))
                                    continue;
                                // The list holds lowercased relative paths, including any folder
                                // part of the entry name.
                                GblVal.ExtractedFiles.Add(filePath.ToLower());
                                using (FileStream fileStreamOut = File.Create(System.IO.Path.Combine(zipDirectory, filePath)))
                                {
                                    byte[] buffer = new byte[1024];
                                    int count = buffer.Length;
                                    while (true)
                                    {
                                        // Read returns 0 at the end of the current entry, which
                                        // leaves the copy loop.
                                        count = zipInStream.Read(buffer, 0, buffer.Length);
                                        if (count > 0)
                                            fileStreamOut.Write(buffer, 0, count);
                                        else
                                            break;
                                    }
                                }
                            }
                            // The bar shows how far the stream has read through the archive. For
                            // example, Position 512000 of Length 1024000 shows 50.
                            UpdateProgress(((float)zipInStream.Position / fileStreamIn.Length) * 100);
                            Thread.Sleep(extraWaitMilliseconds);
                        }
                    }
                }
                UnzipFinished();
            }
            catch (Exception ex)
            {
                UnzipFailed(ex);
            }
        }

        /// <summary>
        /// Returns true when path resolves to somewhere under baseDir. For example, base "C:\app"
        /// with entry "..\x.dll" resolves to "C:\x.dll", which does not start with "C:\app\", so
        /// the result is false.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir);
            // The trailing separator stops a sibling folder such as "C:\app2\x" from matching the
            // prefix "C:\app".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The comparison ignores case, because Windows paths are not case-sensitive.
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Posts Cleanup to the dispatcher, so Cleanup runs on the controls' thread and not on the
        /// Unzip thread.
        /// </summary>
        private void UnzipFinished()
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {
                Cleanup();

            }), null);
        }

        /// <summary>
        /// Runs the failure status and the Updating reset on the dispatcher thread.
        /// </summary>
        private void UnzipFailed(Exception ex)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {

                UpdateText(lblStatus, "Error: upp packning av fil avbröts");
                Updating = false;
            }), null);
        }

        /// <summary>
        /// Queues the value at Background priority. Callbacks at the same priority run in the order
        /// they were posted, so later calls win.
        /// </summary>
        private void UpdateProgress(float percent)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {
                progressBar1.Value = (double)percent;
            }), null);
        }
        /// <summary>
        /// Queues the label text. The change becomes visible only when the dispatcher reaches it,
        /// not when this method returns.
        /// </summary>
        private void UpdateText(System.Windows.Controls.Label ctrl, String msg)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {
                ctrl.Content = msg;
            }), null);
        }
        
        /// <summary>
        /// Queues a visibility change in the same way UpdateText queues text.
        /// </summary>
        private void SetVisiblity(UIElement ctrl, Visibility visible)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {
                ctrl.Visibility = visible;
            }), null);
        }

        /// <summary>
        /// Runs on the dispatcher thread because UnzipFinished posted it. It deletes the download,
        /// updates the UI config, copies the selected extracted files into the host folder, and
        /// then starts Finish.
        /// </summary>
        private void Cleanup()
        {
            Thread.Sleep(extraWaitMilliseconds);

            // These updates run on this same dispatcher thread, so they are applied only after
            // Cleanup returns.
            UpdateText(lblStatus, "Rensar efter uppdatering...");
            UpdateProgress(50f);

            try
            {
                // FileInfo only holds a path, so ziparc still gives the folder after the zip is
                // deleted.
                File.Delete(ZipFile);
                FileInfo ziparc = new FileInfo(ZipFile);
                // The first field of the result is the destination folder for the copies below.
                string[] registerData = GetRegisterKey(ziparc.Directory.FullName);
                FileInfo vvsdirektUIpath = new FileInfo(IxdeRoVVSPath.Directory.FullName + "\\" + Vars.vvsfilename + "UI.dll");
                // OpenExeConfiguration(path) works on path plus ".config", so this check looks for
                // exactly that file. If either app setting key is missing, the indexer returns
                // null and the catch below reports the error.
                if (System.IO.File.Exists(vvsdirektUIpath.FullName.Replace(".dll", ".dll.config")))
                {
                    var config = ConfigurationManager.OpenExeConfiguration(vvsdirektUIpath.FullName);
                    config.AppSettings.Settings["CompileDate"].Value = NewCompileDate;
                    config.AppSettings.Settings["configPath"].Value = IxdeRoVVSPath.Directory.FullName;
                    config.Save(ConfigurationSaveMode.Full);
                }

                string[] sharedfiles = new string[] { "ixderoelui.dll", "ixderoelui.dll.config", "equavito.dll", "ixderoel.chm", "emanagedwrapper.dll" };
                string[] brandfiles = new string[] { "roundbutton.dll",  "brandui.exe", "branduix64.exe", "brandui.exe.config", "quavito.dll", "quavitox64.dll", "ixderobrand.chm", "managedwrapper.dll" };
                string[] vvsdirektfiles = new string[] { "telmelin.dll", "telmelin.dll.config", "vquavito.dll", "ixderovvs.chm", "icondlg.dll", "tabcontrolex.dll",
                    "axinterop.slide.dll", "interop.slide.dll", "vmanagedwrapper.dll", "bvmanagedwrapper.dll", "ixderovvscsbrxmgd.dll", "ixderovvs_icon.mnu" };

                // Paths recorded by Unzip, already lowercased.
                string[] zipfiles = GblVal.ExtractedFiles.ToArray();
                for (int i = 0; i < zipfiles.Length; i++)
                {
                    // Only names in the list above, or files ending in ".slb", are copied. The
                    // whole relative path is compared, so a listed name inside a subfolder of the
                    // archive does not match.
                    if (!vvsdirektfiles.Contains(zipfiles[i].ToLower()) && !zipfiles[i].ToLower().EndsWith(".slb")) continue;
                    if(!File.Exists(ziparc.Directory.FullName + "\\" + zipfiles[i])) continue;
                    // When the first field contains this marker, the wrapper dlls and the .mnu
                    // file are left out of the copy.
                    if(registerData.First().ToLower().Contains("autocad") && (zipfiles[i].ToLower().EndsWith("wrapper.dll") || zipfiles[i].ToLower() == "ixderovvs_icon.mnu")) continue;
                    // Existing files in the host folder are overwritten.
                    File.Copy(ziparc.Directory.FullName + "\\" + zipfiles[i], registerData.First() + "\\" + zipfiles[i], true);
                    if (zipfiles[i].ToLower().EndsWith(".chm"))
                    {
                        // Help files are also copied into the host's help subfolder.
                        File.Copy(ziparc.Directory.FullName + "\\" + zipfiles[i], registerData.First() + "\\help\\" + zipfiles[i], true);
                    }
                }

                // Finish starts on its own thread but posts its body back to the dispatcher.
                Thread thread = new Thread(Finish);
                thread.Start();

            }
            catch (Exception ex)
            {
                // Any failure in deleting, configuring or copying stops the update here, and
                // Finish is not started.
                Trace.WriteLine(ex);
                UpdateText(lblStatus, "Error: rensning av filer avbröts");
                Updating = false;
            }
        }


        private delegate void AsyncCallUpdate();

        /// <summary>
        /// Locates the install log through the Uninstall registry key and reads the first line of
        /// the ".in" file next to it. It returns three fields: the first, the second and the last
        /// '$'-separated parts. It also stores the ".in" file in IxdeRoVVSPath.
        /// </summary>
        public string[] GetRegisterKey(string executablepath)
        {
            string RegKey1 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";


            // The current version's subkey is tried first. Only if it has no UnstLogPath are the
            // previous names tried, in array order, and the first one found wins.
            string regValue_PID = RFunct.ReadValue(Registry.LocalMachine, RegKey1 + "\\" + Vars.vvsdirektVersion, "UnstLogPath");
            if (regValue_PID == null)
            {
                for(int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {
                    try
                    {
                        regValue_PID = RFunct.ReadValue(Registry.LocalMachine, RegKey1 + "\\" + Vars.vvsdirektVersionPrevious[i], "UnstLogPath");
                        // An exception for one previous name shows a message box and the loop goes
                        // on to the next name.
                        if (regValue_PID != null) break;
                    }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + ex.Message + " " + ex.StackTrace); }
                }
            }

            // With no log path found, the process exits with code 0 after the message box.
            if (regValue_PID == null)
            {
                System.Windows.Forms.MessageBox.Show("Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support", Vars.vvsdirektVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);


            }

            FileInfo filename = new FileInfo(regValue_PID);

            // The log path exists in the registry but the file is missing, which also ends the
            // process.
            if (filename.Exists == false)
            {
                System.Windows.Forms.MessageBox.Show("Saknar installations LOG fil. Några filer kunde inte avinstalleras. Kontakta IxdeRo för hjälp.", Vars.vvsdirektVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit(0);
            }

            // The ".in" file is looked for in the log file's folder.
            FileInfo myFile = new FileInfo(filename.Directory.FullName + "\\" + Vars.vvsfilename + ".in");
            IxdeRoVVSPath = myFile;
            using (var sr = new StreamReader(myFile.FullName))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {

                    try
                    {
                        // Only the first line is used. For example, "C:\Host$Foo$R24.2 x64"
                        // returns {"C:\Host", "Foo", "R24.2 x64"}. With exactly two parts, the
                        // second and third entries are the same. A line with no '$' throws at
                        // index 1 and falls into the catch.
                        return new string[] { line.Trim().Split('$')[0]
                            , line.Trim().Split('$')[1]
                            , line.Trim().Split('$').Last() };
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error : " + ex.Message, Vars.vvsdirektVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // After showing the error, the caller gets three empty strings.
                        return new string[] { string.Empty
                            , string.Empty
                            , string.Empty };
                    }

                }
            }


            // An empty ".in" file also gives three empty strings.
            return new string[] { string.Empty
                , string.Empty
                , string.Empty };
        }

        /// <summary>
        /// The work runs on the dispatcher. It updates the UI config again, removes the matching
        /// menu and toolbar registry entries when an unload LSP file exists, and then calls
        /// UpdatesFinished.
        /// </summary>
        private void Finish()
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)(delegate(object arg)
            {
                // These calls post further callbacks, so the bar reaching 100 and the final status
                // appear only after this whole callback, including the pause below, has finished.
                UpdateProgress(100f);
                UpdateText(lblStatus, "Uppdatering fulländad");
                Thread.Sleep(extraWaitMilliseconds);
               
                Updating = false;

                try
                {
                    // This config update is the same as the one in Cleanup and uses NewCompileDate
                    // and the ".in" file's folder.
                    FileInfo UIpath = new FileInfo(IxdeRoVVSPath.Directory.FullName + "\\" + Vars.vvsfilename + "UI.dll");
                    if (System.IO.File.Exists(UIpath.FullName.Replace(".dll", ".dll.config")))
                    {
                        var config = ConfigurationManager.OpenExeConfiguration(UIpath.FullName);
                        config.AppSettings.Settings["CompileDate"].Value = NewCompileDate;
                        config.AppSettings.Settings["configPath"].Value = IxdeRoVVSPath.Directory.FullName;
                        config.Save(ConfigurationSaveMode.Full);
                    }
                    // The registry cleanup runs only when this unload file exists.
                    FileInfo UnLoadLSPFile = new FileInfo(IxdeRoVVSPath.Directory.FullName + "\\" + Vars.vvsfilename + "_menuunload.lsp");
                    if (UnLoadLSPFile.Exists)
                    {
                        // get reg to update
                        string[] registerData = GetRegisterKey(string.Empty);
                        // The last field is both tested for the marker and used as the key path
                        // under HKEY_CURRENT_USER.
                        if (registerData.Last().ToLower().Contains("progecad"))
                        {
                            // Subkeys under Menu whose FileName value, lowercased, equals "vvsd2"
                            // are deleted. The key is opened writable, which DeleteSubKeyTree
                            // needs.
                            string RegKey1 = registerData.Last() + "\\Profiles\\Default\\Menu";
                            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegKey1, true))
                            {
                                if (key != null)
                                {
                                    // GetSubKeyNames returns an array up front, so deleting
                                    // subkeys inside the loop does not change what is being
                                    // iterated.
                                    foreach (string keyName in key.GetSubKeyNames())
                                    {
                                        if (key.OpenSubKey(keyName).GetValue("FileName") != null && key.OpenSubKey(keyName).GetValue("FileName").ToString().ToLower() == "vvsd2")
                                        {
                                            key.DeleteSubKeyTree(keyName);
                                        }
                                    }
                                }
                            }
                            // Toolbar subkeys are matched by substring, not by equality: any
                            // FileName containing "ixdero vvs" is removed.
                            RegKey1 = registerData.Last() + "\\Profiles\\Default\\ToolBars";
                            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegKey1, true))
                            {
                                if (key != null)
                                {
                                    foreach (string keyName in key.GetSubKeyNames())
                                    {
                                        if (key.OpenSubKey(keyName).GetValue("FileName") != null && key.OpenSubKey(keyName).GetValue("FileName").ToString().ToLower().Contains("ixdero vvs"))
                                        {
                                            key.DeleteSubKeyTree(keyName);
                                        }
                                    }
                                }
                            }
                        }

                    }
                    // Called only if everything above ran without an exception.
                    UnInstallWindow.getInstance().UpdatesFinished();
                }
                catch (Exception ex)
                {
                    // Only the status text changes here; Updating was already cleared above.
                    Trace.WriteLine(ex);
                    UpdateText(lblStatus, "Error: failed relaunch");
                }
            }), null);
        }
    }

}
