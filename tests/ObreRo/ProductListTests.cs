/*
 * Calls Regfun.doAutoCAD directly with two version keys. One is the AutoCAD key the CadFixture
 * registers; the other is a progeCAD key created here. The test then checks the {name, folder,
 * product key} rows appended to Vars.acadList in install mode. Vars.acadList and Vars.IsRepairMode
 * are saved first and restored in finally, and the PSOFT key is removed there too.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using ObreRo;
using Xunit;

namespace Tests.ObreRo
{
    /// <summary>
    /// The install wizard's product list: DoReg hands each version key to Regfun.doAutoCAD, which lists
    /// {name, folder, product key} in Vars.acadList (DoReg itself names WPF's MessageBox, so it can't load under Mono).
    /// </summary>
    public class ProductListTests
    {
        private const string ProgeCadKey = @"SOFTWARE\PSOFT\progeCAD x64\R22";

        [Fact]
        public void Install_mode_lists_the_product_keys_under_the_version_keys()
        {
            // Saved so these shared statics can be put back whatever the test does to them.
            ArrayList acadList = Vars.acadList;
            InstallMode mode = Vars.IsRepairMode;
            using (CadFixture fx = new CadFixture())
            {
                try
                {
                    string progeCadFolder = Path.Combine(fx.Root, "progeCAD 2022 Professional");
                    // The ENU subkey carrying CurDir is what doAutoCAD is expected to report as
                    // the product key and folder.
                    using (RegistryKey k = Registry.LocalMachine.CreateSubKey(ProgeCadKey + @"\ENU"))
                        k.SetValue("CurDir", progeCadFolder);
                    Vars.acadList = new ArrayList();
                    Vars.IsRepairMode = InstallMode.Install;

                    Regfun regfun = new Regfun();
                    // The rows are appended in call order: AutoCAD first, progeCAD second.
                    regfun.doAutoCAD(@"SOFTWARE\Autodesk\AutoCAD\R24.1");
                    regfun.doAutoCAD(ProgeCadKey);

                    string[][] products = Vars.acadList.Cast<string[]>().ToArray();
                    Assert.Equal(2, products.Length);
                    Assert.Equal(CadFixture.CadProduct, products[0][0]);
                    // The AutoCAD folder comes back with a trailing backslash, while the progeCAD
                    // folder is compared exactly as written in CurDir.
                    Assert.Equal(fx.CadFolder + @"\", products[0][1]);
                    // Registry key paths are compared ignoring case.
                    Assert.Equal(CadFixture.CadKey, products[0][2], StringComparer.OrdinalIgnoreCase);
                    Assert.Equal("progeCAD 2022 Professional", products[1][0]);
                    Assert.Equal(progeCadFolder, products[1][1]);
                    Assert.Equal(ProgeCadKey + @"\ENU", products[1][2], StringComparer.OrdinalIgnoreCase);
                }
                finally
                {
                    Vars.acadList = acadList;
                    Vars.IsRepairMode = mode;
                    // The false argument keeps the delete from throwing when the key is already
                    // gone.
                    Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\PSOFT", false);
                }
            }
        }
    }
}
