/*
 * Runs the TelmeNix cleanup form without showing it. LoadCleanup loads the form, fills the product
 * list and selects a checked program. Private methods are then invoked by reflection,
 * GetInstallationPath before DoWork. The first test checks that the add-on's files, install folder
 * and registry entries go while foreign files stay. The second checks that an exclusively opened
 * file makes GetInstallationPath report files as not closed.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using ObreRo;
using TelmeNix;
using Xunit;

namespace Tests.ObreRo
{
    /// <summary>
    /// The cleanup (TelmeNix.frmMain) as UnInstallWindow.CleanUp and button1_Click run it, minus the
    /// WPF progress bar: load, product list, installation path, then the removal.
    /// </summary>
    public class TelmeNixCleanupTests
    {
        /// <summary>
        /// Invokes a private parameterless instance method of frmMain by name and returns its
        /// result, which is null for void methods.
        /// </summary>
        private static object Call(frmMain fm, string method)
        {
            return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fm, null);
        }

        /// <summary>
        /// Set by LoadCleanup so a test can check which entries were listed as checked.
        /// </summary>
        private static string[] programs;

        /// <summary>
        /// GblVal.selectedVersion is set to the alphabetically first checked entry; First throws if
        /// nothing was checked.
        /// </summary>
        private static frmMain LoadCleanup()
        {
            frmMain fm = new frmMain();
            fm.Form1_Load(null, null);
            fm.FillProductList();
            // uninstallprograms and its CheckedItems are reached by name through reflection.
            object list = typeof(frmMain).GetField("uninstallprograms").GetValue(fm);
            IEnumerable checkeditems = (IEnumerable)list.GetType().GetProperty("CheckedItems").GetValue(list, null);
            programs = checkeditems.Cast<string>().ToArray();
            TelmeNix.GblVal.selectedVersion = programs.OrderBy(a => a).First();
            return fm;
        }

        [Fact]
        public void Cleanup_removes_the_add_on_from_the_CAD_folder_the_install_folder_and_the_registry()
        {
            using (CadFixture fx = new CadFixture())
            {
                fx.SeedInstalledAddOn();
                foreach (string name in new[] { "IxdeRoVVSUI.dll", "VVSDG.SLB", "IxdeRoVVS.cuix", "acad.exe" })
                    File.WriteAllText(Path.Combine(fx.CadFolder, name), "x");
                File.WriteAllText(Path.Combine(fx.InstallFolder, "IxdeRoVVS.sys"), "x");

                // An unrelated uninstall entry gives the product list something to leave out. It
                // is removed right after loading, even if loading throws.
                Registry.LocalMachine.CreateSubKey(CadFixture.UninstallRoot + @"\OtherProgram 1.0").Close();
                frmMain fm;
                try
                {
                    fm = LoadCleanup();
                }
                finally
                {
                    Registry.LocalMachine.DeleteSubKeyTree(CadFixture.UninstallRoot + @"\OtherProgram 1.0");
                }
                // Only the add-on's version is checked, compared case-insensitively.
                Assert.Equal(new[] { Vars.vvsdirektVersion.ToLower() }, programs.Select(p => p.ToLower()));

                // Besides returning the install folder, GetInstallationPath fills TelmeNix.GblVal
                // with the CAD product path and the two closed flags.
                DirectoryInfo installdir = (DirectoryInfo)Call(fm, "GetInstallationPath");
                Assert.Equal(fx.InstallFolder, installdir.FullName.TrimEnd('/', '\\'));
                Assert.Equal(fx.CadFolder, TelmeNix.GblVal.InstalledCurrentCADProductPath);
                Assert.True(TelmeNix.GblVal.IsCADClosed && TelmeNix.GblVal.IsFilesClosed);

                // DoWork is given the install folder through the private ixderodir field, set here
                // to the path just found.
                typeof(frmMain).GetField("ixderodir", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(fm, installdir);
                Call(fm, "DoWork");

                Assert.False(File.Exists(Path.Combine(fx.CadFolder, "IxdeRoVVSUI.dll")));
                Assert.False(File.Exists(Path.Combine(fx.CadFolder, "VVSDG.SLB")));
                Assert.False(File.Exists(Path.Combine(fx.CadFolder, "IxdeRoVVS.cuix")));
                // acad.exe belongs to the CAD program, so it must survive while the add-on's three
                // files beside it are deleted.
                Assert.True(File.Exists(Path.Combine(fx.CadFolder, "acad.exe")));
                Assert.False(Directory.Exists(fx.InstallFolder));
                Assert.Null(Registry.LocalMachine.OpenSubKey(CadFixture.UninstallRoot + "\\" + Vars.vvsdirektVersion));
                Assert.Null(Registry.LocalMachine.OpenSubKey(CadFixture.ProductCode));
                Assert.Null(Registry.CurrentUser.OpenSubKey(Vars.HKEY_CURRENT_USER_SETTINGS));
                // The CAD profile key itself stays; only its VNEWINSTALL value is removed.
                Assert.Null(Registry.CurrentUser.OpenSubKey(CadFixture.CadKey + @"\FixedProfile\General").GetValue("VNEWINSTALL"));
            }
        }

        [Fact]
        public void A_locked_file_in_the_install_folder_stops_the_cleanup()
        {
            using (CadFixture fx = new CadFixture())
            {
                fx.SeedInstalledAddOn();
                File.WriteAllText(Path.Combine(fx.InstallFolder, "IxdeRoVVS.sys"), "x");
                frmMain fm = LoadCleanup();
                // FileShare.None holds an exclusive handle on the .sys file during the call, so
                // the check meets a file it cannot open.
                using (new FileStream(Path.Combine(fx.InstallFolder, "IxdeRoVVS.sys"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Call(fm, "GetInstallationPath");
                }
                Assert.True(TelmeNix.GblVal.IsCADClosed);
                // CAD is still reported closed; only the file check fails.
                Assert.False(TelmeNix.GblVal.IsFilesClosed);
            }
        }
    }
}
