/*
 * Tests the licence carry-over from an older version's settings. Each test runs inside Run, which
 * sets up a scratch install folder with a today-dated trial .sys record. The test then seeds the
 * current-user settings and calls a Copyfile carry-over method. The assertions read the outcome
 * back from three places: the static Vars fields, the values under HKEY_CURRENT_USER_SETTINGS, and
 * a fresh DeSerialise1 of the .sys file into GblVal.IxdeRoReg. Run saves InstallDate, SerialKey2xy
 * and IxdeRoReg beforehand and puts them back afterward.
 */
using System;
using System.IO;
using Microsoft.Win32;
using ObreRo;
using VVSDirectUI;
using VVSdirektUI;
using Xunit;

namespace Tests.ObreRo
{
    /// <summary>
    /// Copyfile.CopyValueFromRegistry, the licence carry-over the install and the repair run: the
    /// settings an older version left (here a licence that was returned, Exported=true) become the
    /// new version's licence record, the registry values and the .sys file.
    /// </summary>
    public class CarryOverLicenceTests
    {
        /// <summary>
        /// Writes an older version's settings into the current-user settings key. They describe a
        /// returned (Exported true), unregistered licence with the given serial. Install and Use
        /// are both today's date in dd-MM-yyyy, encrypted with GblVal.Encrypt.
        /// </summary>
        private static void SeedExportedLicence(string serial)
        {
            string today = GblVal.Encrypt(DateTime.Now.ToString("dd-MM-yyyy"));
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS))
            {
                k.SetValue("Exported", "true");
                k.SetValue("Registered", "false");
                k.SetValue("SerialKey", serial);
                k.SetValue("Install", today);
                k.SetValue("Use", today);
            }
        }

        /// <summary>
        /// Builds a CadFixture, points Vars.IxdeRopath at its install folder, writes and reads back
        /// a trial .sys record, then runs the test body. The finally block restores the three saved
        /// statics even when an assertion throws.
        /// </summary>
        private static void Run(Action<CadFixture> test)
        {
            string installDate = Vars.InstallDate, serialKey2xy = Vars.SerialKey2xy;
            IxdeRoRegistry reg = GblVal.IxdeRoReg;
            try
            {
                using (CadFixture fx = new CadFixture())
                {
                    // As Copyfile.doRegister does first: a trial record from today, read back.
                    Vars.IxdeRopath = fx.InstallFolder;
                    Vars.InstallDate = Vars.Encrypt(DateTime.Now.ToString("dd-MM-yyyy"));
                    string sys = Path.Combine(fx.InstallFolder, Vars.vvsfilename + ".sys");
                    new RegisterBL().Serialise(sys, Vars.InstallDate);
                    // Reading the record back fills GblVal.IxdeRoReg with the trial values before
                    // the carry-over runs.
                    new RegisterBL().DeSerialise1(sys);
                    test(fx);
                }
            }
            finally
            {
                Vars.InstallDate = installDate;
                Vars.SerialKey2xy = serialKey2xy;
                GblVal.IxdeRoReg = reg;
            }
        }

        [Fact]
        public void A_returned_2x_licence_is_carried_over_as_an_unregistered_30_day_record()
        {
            Run(fx =>
            {
                SeedExportedLicence("5000-2500-1234-5678");

                // With Exported true the carry-over succeeds, and the old serial is taken over
                // even though Registered is false.
                Assert.True(Copyfile.CopyValueFromRegistry());

                Assert.Equal("5000-2500-1234-5678", Vars.SerialKey2xy);
                // RegisteredDate is written with the encrypted install date, and the next
                // assertion decrypts that date to today.
                Assert.Equal(Vars.InstallDate, RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate"));
                Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), GblVal.Dycrypt(Vars.InstallDate));
                // The carried-over record gets a 30-day period, stored in TotalDays as a string.
                Assert.Equal("30", RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays"));
                // Reading the .sys file again reloads GblVal.IxdeRoReg, so the two assertions
                // after it check what was written to disk and not the record Run left in memory.
                new RegisterBL().DeSerialise1(Path.Combine(fx.InstallFolder, Vars.vvsfilename + ".sys"));
                Assert.Equal("false", GblVal.IxdeRoReg.Registered);
                Assert.Equal("5000-2500-1234-5678", GblVal.IxdeRoReg.SerialKey);
            });
        }

        [Fact]
        public void After_a_cleanup_a_returned_4x_licence_of_an_older_version_is_carried_over_without_a_saved_user_name()
        {
            Run(fx =>
            {
                // doRegister has written the new version's key; no ProgramData UserName.txt names a user under HKEY_USERS.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS))
                    k.SetValue("Use", Vars.InstallDate);
                // The older version's key sits beside the new one under
                // HKEY_CURRENT_USER_SETTINGS_BASE, named by its version string. The carry-over
                // finds it there and records that name in CopiedFrom.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Vars.HKEY_CURRENT_USER_SETTINGS_BASE + @"\4.23.02"))
                {
                    k.SetValue("SerialKey", "5000-4500-1234-5678");
                    k.SetValue("Exported", "true");
                    k.SetValue("Registered", "false");
                    k.SetValue("RegisteredDate", Vars.InstallDate);
                    k.SetValue("TotalDays", "365");
                }

                // This variant reads the older version key seeded above, not the current settings
                // key.
                Assert.True(Copyfile.CopyValueFromRegistryAfterCleanup3xy());

                Assert.Equal("5000-4500-1234-5678", Vars.SerialKey2xy);
                Assert.Equal("4.23.02", RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CopiedFrom"));
                Assert.Equal("false", RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered"));
                Assert.Equal("True", RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Black"));
                // DaysLeft is expected to be 395 although TotalDays was seeded as 365, so the
                // carry-over derives the count rather than copying it.
                Assert.Equal("395", RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft"));
                Assert.Equal("5000-4500-1234-5678", GblVal.IxdeRoReg.SerialKey);
                Assert.Equal("false", GblVal.IxdeRoReg.Registered);
            });
        }

        [Fact]
        public void A_returned_3x_licence_is_not_carried_over_while_the_licence_server_is_unreachable()
        {
            Run(fx =>
            {
                SeedExportedLicence("5000-3500-1234-5678");

                // For this serial the carry-over returns false. Per the test name, this test
                // depends on the licence server not answering.
                Assert.False(Copyfile.CopyValueFromRegistry());

                // Nothing is written on failure: RegisteredDate stays absent, and the .sys file
                // still holds the trial record with an empty serial.
                Assert.Null(RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate"));
                new RegisterBL().DeSerialise1(Path.Combine(fx.InstallFolder, Vars.vvsfilename + ".sys"));
                Assert.Equal(string.Empty, GblVal.IxdeRoReg.SerialKey);
            });
        }
    }
}
