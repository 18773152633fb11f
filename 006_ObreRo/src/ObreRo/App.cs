/*
 * The program's start. When this product (or a previous version of it) is installed, its uninstall
 * key names the install log, and the maintenance window opens (the argument "1" takes it straight
 * to licence transfer, as the window reads it); otherwise the install wizard opens.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;

namespace ObreRo
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            VVSDirectUI.GblVal.productname = Vars.vvsdirektVersion;
            VVSDirectUI.GblVal.vvsfilename = Vars.vvsfilename;
            VVSDirectUI.GblVal.vvscaption = Vars.vvscaption;
            VVSDirectUI.GblVal.version = Vars.SetupVersion;
            VVSDirectUI.GblVal.regPath = Vars.HKEY_CURRENT_USER_SETTINGS;
            App app = new App();
            app.Run(IsInstalled() ? UnInstallWindow.getInstance() : ObreRo.MainWindow.getInstance());
        }

        /// <summary>True when the uninstall key of this version or of a previous one holds its UnstLogPath.</summary>
        internal static bool IsInstalled()
        {
            string uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
            return new[] { Vars.vvsdirektVersion }.Concat(Vars.vvsdirektVersionPrevious)
                .Any(version => RFunct.ReadValue(Registry.LocalMachine, uninstall + version, "UnstLogPath") != null);
        }
    }
}
