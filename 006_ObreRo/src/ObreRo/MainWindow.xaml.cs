/*
 * The install wizard: choose the CAD product and folder (UI_AcadList), install (UI_Progress runs
 * Copyfile.copy on a worker thread), the upgrade summary when a licence was carried over
 * (UI_PreFinishSub), and the closing page (UI_Finish), whose choices
 * "Slutför installation" carries out. One window per process, as getInstance hands out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace ObreRo
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds the first MainWindow ever constructed; the constructor fills it only while it is
        /// null, so later windows never replace it and getInstance keeps returning that first one.
        /// </summary>
        private static MainWindow _view;
        /// <summary>
        /// Names are compared with the lowercased process name, which carries no ".exe".
        /// FinishInstall tries the same names in this order with ".exe" appended, so when a folder
        /// holds both acad.exe and icad.exe the acad one is used.
        /// </summary>
        private static readonly string[] CADProcessNames = { "acad", "pcad", "icad", "zwcad", "seltevel" };

        /// <summary>
        /// Matches the signature of Copyfile.copy, so the copy can be started through the
        /// delegate's BeginInvoke on a pool thread while this window keeps its own Dispatcher.
        /// </summary>
        private delegate bool AsyncInstall(UI_Progress uiprogress, Dispatcher dispatcher);

        public MainWindow()
        {
            InitializeComponent();
            Title = Vars.vvsdirektVersion;
            if (_view == null)
                _view = this;
            // Puts the shared mode back to Install before the registry step and the first page
            // run, so code that branches on Vars.IsRepairMode takes its install paths.
            Vars.IsRepairMode = InstallMode.Install;
            new Regfun().DoReg();
            btn_Next.IsEnabled = false;
            // Next stays off here; the list page gets the button so that it can turn it on.
            pageHost.Content = new UI_AcadList(btn_Next);
        }

        public static MainWindow getInstance()
        {
            if (_view == null)
                _view = new MainWindow();
            return _view;
        }

        /// <summary>While a CAD program runs, asks the user to close it; Avbryt ends the program.</summary>
        public void showRetry()
        {
            RetryWhileCADRuns("Innan installation av " + Vars.vvscaption + " kan utföras måste CAD-programmet stängas.");
        }

        internal static void RetryWhileCADRuns(string message)
        {
            // The check runs again after every OK, so the dialog comes back for as long as any
            // listed CAD process is alive. Any other dialog result ends the process with exit code
            // 0.
            while (Process.GetProcesses().Any(p => CADProcessNames.Contains(p.ProcessName.ToLower())))
            {
                frmRetry retry = new frmRetry();
                retry.MESSAGE = message;
                if (retry.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    Environment.Exit(0);
            }
        }

        private void btn_Next_Click(object sender, RoutedEventArgs e)
        {
            UI_AcadList acadlist = pageHost.Content as UI_AcadList;
            if (acadlist != null)
            {
                // Runs the page's unload handler by hand before Vars.checkedIndex is read. With
                // nothing checked the click returns and the list page stays.
                acadlist.UserControl_Unloaded(acadlist, e);
                if (Vars.checkedIndex.Count == 0)
                    return;
                // Only the first checked entry counts. Element 0 of its string array is taken as
                // the product name, and element 1 is the folder that FinishInstall searches.
                Vars.InstalledProductName = ((string[])Vars.acadList[Convert.ToInt32(Vars.checkedIndex[0])])[0];
                // Both buttons stay off and the wait cursor stays on until callbackInstall puts
                // them back after the copy.
                btn_Next.IsEnabled = false;
                btn_Cancel.IsEnabled = false;
                Cursor = Cursors.Wait;
                UI_Progress uiprogress = new UI_Progress();
                pageHost.Content = uiprogress;
                AsyncInstall install = new AsyncInstall(new Copyfile().copy);
                // callbackInstall runs on the worker thread once copy returns; the window's
                // Dispatcher is passed so the copy can post progress to this window.
                install.BeginInvoke(uiprogress, Dispatcher, new AsyncCallback(callbackInstall), null);
            }
            else
            {
                btn_Next.IsEnabled = false;
                pageHost.Content = new UI_Finish();
            }
        }

        private void callbackInstall(IAsyncResult ar)
        {
            AsyncInstall install = (AsyncInstall)((AsyncResult)ar).AsyncDelegate;
            // EndInvoke returns copy's result, and any exception thrown inside copy is raised
            // again here.
            bool installed = install.EndInvoke(ar);
            // The callback is not on the UI thread, so every page and button change is posted back
            // through the Dispatcher.
            Dispatcher.BeginInvoke(new Action(delegate ()
            {
                Cursor = Cursors.Arrow;
                // After a failure only Cancel comes back on, so the user can only close the
                // window.
                if (!installed)
                {
                    ((UI_Progress)pageHost.Content).lbl_Progress.Content = "Installationen misslyckades.";
                    btn_Cancel.IsEnabled = true;
                }
                else if (!string.IsNullOrEmpty(Vars.SerialKey1xy) || !string.IsNullOrEmpty(Vars.SerialKey2xy))
                {
                    // A carried-over key in either serial field shows the upgrade summary first. A
                    // later Next click finds no UI_AcadList and moves on to UI_Finish.
                    pageHost.Content = new UI_PreFinishSub(Dispatcher, btn_Next);
                    btn_Next.IsEnabled = true;
                }
                else
                {
                    pageHost.Content = new UI_Finish();
                }
            }));
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel also finishes the wizard: on the finish page the ticked choices are carried
            // out before the window closes, and on any other page it only closes.
            UI_Finish finish = pageHost.Content as UI_Finish;
            if (finish != null)
                FinishInstall(finish);
            Close();
        }

        /// <summary>"Slutför installation": the finish page's choices, the manual, the chosen CAD program and its shortcuts.</summary>
        private static void FinishInstall(UI_Finish finish)
        {
            string cadFolder = ((string[])Vars.acadList[Convert.ToInt32(Vars.checkedIndex[0])])[1];
            // Takes the first name whose executable exists in the chosen folder. When none exists
            // cad is null, so both shortcuts and the launch are skipped, while the manual can
            // still open.
            string cad = CADProcessNames.Select(n => Path.Combine(cadFolder, n + ".exe")).FirstOrDefault(File.Exists);
            string manual = Path.Combine(Vars.IxdeRopath, "IxdeRo_VVS_manual.pdf");
            // The path ends in a backslash, so the .lnk name is appended straight on.
            string startMenu = Vars.ProgramData + "\\Microsoft\\Windows\\Start Menu\\Programs\\IxdeRo\\IxdeRo VVS\\";
            if (finish.chk_create_desktop_icon.IsChecked == true && cad != null)
                CreateShortcut(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), Vars.vvsdirektVersion + ".lnk"), cad);
            if (finish.chk_create_start_menu_shortcut.IsChecked == true && cad != null)
            {
                // Creates the whole start-menu folder chain; a folder that already exists is left
                // as it is.
                Directory.CreateDirectory(startMenu);
                CreateShortcut(startMenu + Vars.vvsdirektVersion + ".lnk", cad);
            }
            if (finish.chk_open_usermanual.IsChecked == true && File.Exists(manual))
                Process.Start(manual);
            if (finish.chk_open_ixderovvs.IsChecked == true && cad != null)
                Process.Start(new ProcessStartInfo(cad) { WorkingDirectory = Path.GetDirectoryName(cad) });
        }

        /// <summary>A shortcut made by the Windows shell's own shortcut object.</summary>
        private static void CreateShortcut(string lnkPath, string target)
        {
            // The shell object is created late-bound through its ProgID, and dynamic dispatch
            // resolves CreateShortcut, the properties and Save at run time.
            dynamic shell = Activator.CreateInstance(Type.GetTypeFromProgID("WScript.Shell"));
            dynamic shortcut = shell.CreateShortcut(lnkPath);
            shortcut.TargetPath = target;
            shortcut.WorkingDirectory = Path.GetDirectoryName(target);
            shortcut.Save();
        }
    }
}
