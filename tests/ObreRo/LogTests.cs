/*
 * Checks where LogBL.WriteLog appends its lines. It writes to InstallLog.txt in Vars.IxdeRopath
 * when that folder exists, and otherwise to Installlog_AccessChk.txt in the Windows Forms startup
 * path.
 */
using System;
using System.IO;
using ObreRo;
using ObreRo.Class;
using Xunit;

namespace Tests.ObreRo
{
    public class LogTests
    {
        [Fact]
        public void The_install_log_goes_to_the_install_folder_and_else_beside_the_program()
        {
            using (CadFixture fx = new CadFixture())
            {
                Vars.IxdeRopath = fx.InstallFolder;
                LogBL.WriteLog("Installerar...");
                Assert.Contains("Installerar...", File.ReadAllText(Path.Combine(fx.InstallFolder, "InstallLog.txt")));

                // Application.StartupPath is resolved by reflection from the assembly's full name,
                // so no compile-time reference to Windows Forms is used here.
                string fallback = Path.Combine((string)Type.GetType("System.Windows.Forms.Application, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetProperty("StartupPath").GetValue(null, null), "Installlog_AccessChk.txt");
                // A fresh GUID makes the marker unique, since the fallback log beside the program
                // may already hold lines from earlier runs.
                string marker = "missing folder " + Guid.NewGuid();
                Vars.IxdeRopath = Path.Combine(fx.Root, "not created");
                LogBL.WriteLog(marker);
                Assert.Contains(marker, File.ReadAllText(fallback));
                // WriteLog must not create the missing folder in order to log into it.
                Assert.False(Directory.Exists(Vars.IxdeRopath));
            }
        }
    }
}
