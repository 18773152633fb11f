using System;
using System.IO;
using Microsoft.Win32;
using ObreRo;

namespace Tests.ObreRo
{
    /// <summary>
    /// A fake CAD install and a fake install of the add-on in a temporary folder, with the registry
    /// values the CAD program and the installer would hold (never a registered licence). Dispose
    /// removes the keys and the folder and puts back the shared values the tests change.
    /// </summary>
    public sealed class CadFixture : IDisposable
    {
        public const string CadKey = @"SOFTWARE\Autodesk\AutoCAD\R24.1\ACAD-5101:409";
        public const string CadProduct = "AutoCAD 2022 - English";
        public const string UninstallRoot = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        public const string ProductCode = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";

        public readonly string Root;
        public readonly string CadFolder;
        public readonly string InstallFolder;
        private readonly string ixdeRopath;

        public CadFixture()
        {
            if (Environment.GetEnvironmentVariable("ALLUSERSPROFILE") == null)
                Environment.SetEnvironmentVariable("ALLUSERSPROFILE", Path.GetTempPath());
            ixdeRopath = Vars.IxdeRopath;
            Root = Path.Combine(Path.GetTempPath(), "obrero-" + Guid.NewGuid().ToString("N"));
            CadFolder = Path.Combine(Root, "AutoCAD 2022");
            InstallFolder = Path.Combine(Root, "IxdeRo VVS Ver4");
            Directory.CreateDirectory(Path.Combine(CadFolder, "Support"));
            Directory.CreateDirectory(InstallFolder);
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(CadKey))
            {
                k.SetValue("ProductName", CadProduct);
                k.SetValue("Location", CadFolder);
            }
            Registry.CurrentUser.CreateSubKey(CadKey + @"\FixedProfile\General").Close();
        }

        /// <summary>What the installer leaves: the uninstall key with its log, the .in file naming the CAD product, the trial settings.</summary>
        public void SeedInstalledAddOn()
        {
            File.WriteAllText(Path.Combine(InstallFolder, "uninst.isu"), "IxdeRoVVSUI.dll\r\n");
            File.WriteAllText(Path.Combine(InstallFolder, Vars.vvsfilename + ".in"), CadFolder + "$" + CadProduct + "$" + CadKey + "\r\n");
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(UninstallRoot + "\\" + Vars.vvsdirektVersion))
            {
                k.SetValue("UnstLogPath", Path.Combine(InstallFolder, "uninst.isu"));
                k.SetValue("UninstallString", Path.Combine(InstallFolder, "ObreRo.exe"));
            }
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(ProductCode))
                k.SetValue("Registered", "false");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS))
            {
                k.SetValue("Registered", "false");
                k.SetValue("TotalTrialDays", "30");
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(CadKey + @"\FixedProfile\General"))
                k.SetValue("VNEWINSTALL", "1");
        }

        public void Dispose()
        {
            Vars.IxdeRopath = ixdeRopath;
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Autodesk", false);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallRoot + "\\" + Vars.vvsdirektVersion, false);
            Registry.LocalMachine.DeleteSubKeyTree(ProductCode, false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + Vars.vvsfilename, false);
            Directory.Delete(Root, true);
        }
    }
}
