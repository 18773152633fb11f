/*
 * Checks the rules behind the licence manager one at a time, without driving the full
 * registration. These are the speed-test form against the test host and an unreachable port, and
 * the day count from an encrypted registered date. They also cover the .sys file round trip and
 * the date encryption. Most tests call Open and dispose the form at once so its setup is in place.
 * The base class restores GblVal and the registry afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using VVSDirectUI;
using VVSdirektUI;
using Xunit;

namespace Tests.VVSdirektUI
{
    /// <summary>The rules the licence manager's jobs rest on: speed test, trial days, .sys file, date encryption.</summary>
    public class LicenceRulesTests : LicenceManagerTest
    {
        [Fact]
        public void Speed_test_completes_when_the_licence_host_answers_and_closes_when_it_is_unreachable()
        {
            Open().Dispose();
            Assert.Equal(DialogResult.OK, new frmInternetSpeed().ShowDialog());

            // The speed form must return Cancel once the address form it shows is closed.
            GblVal.LicenceServiceUrl = "http://localhost:1/";
            using (var driver = new DialogDriver().On<frmIsAddress>(f => f.Close()))
            {
                Assert.Equal(DialogResult.Cancel, new frmInternetSpeed().ShowDialog());
                Assert.True(driver.Done);
            }
        }

        /// <summary>
        /// Each case gives days since registration, days since last use, and the expected result
        /// for a 365-day licence; a last-use date one day ahead yields Error.
        /// </summary>
        [Theory]
        [InlineData(10, 0, "385")]
        [InlineData(400, 0, "Expired")]
        [InlineData(10, -1, "Error")]
        public void Licence_days_count_from_the_registered_date_and_a_clock_turned_back_is_an_error(int registeredDaysAgo, int usedDaysAgo, string expected)
        {
            Open().Dispose();
            // Replaced so the check reads this registered date and total instead of any stored
            // record.
            GblVal.IxdeRoReg = new IxdeRoRegistry
            {
                RegisteredDate = GblVal.Encrypt(DateTime.Now.AddDays(-registeredDaysAgo).ToString("dd-MM-yyyy")),
                TotalDays = "365"
            };
            Registry.CurrentUser.CreateSubKey(RegPath).SetValue("Use", GblVal.Encrypt(DateTime.Now.AddDays(-usedDaysAgo).ToString("dd-MM-yyyy")));

            Assert.Equal(expected, new Secure { globalPath = RegPath }.dayDifPutPresent_3year());
            // Whatever the result, the check must write today's encrypted date back as the Use
            // value.
            Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), GblVal.Dycrypt((string)Registry.CurrentUser.OpenSubKey(RegPath).GetValue("Use")));
        }

        [Fact]
        public void Sys_file_round_trips_the_licence_record_into_GblVal_and_the_registry_key_of_regPath()
        {
            Open().Dispose();
            string sysfile = GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys";
            string install = GblVal.Encrypt("01-02-2026");
            new RegisterBL().Serialise1(sysfile, "Storgatan 1", "", "AutoCAD LT 2015 - English", "Exempel AB", "30", "anna@example.com", install,
                "", "0701234567", "false", "5000-4711-0000-0000", install, "Anna Svensson", "", "", "");
            // Cleared so the assertions can only pass if DeSerialise sets it again.
            GblVal.IxdeRoReg = null;

            new RegisterBL().DeSerialise(sysfile);

            Assert.Equal("Anna Svensson", GblVal.IxdeRoReg.UserName);
            Assert.Equal("01-02-2026", GblVal.Dycrypt(GblVal.IxdeRoReg.Install));
            // The deserialised record must also appear under the test registry key.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(RegPath);
            Assert.Equal("5000-4711-0000-0000", key.GetValue("SerialKey"));
            Assert.Equal("Exempel AB", key.GetValue("CompanyName"));
        }

        [Fact]
        public void Encrypt_round_trips_dates_and_flags()
        {
            foreach (string value in new[] { "18-12-2026", "True" })
            {
                Assert.NotEqual(value, GblVal.Encrypt(value));
                // The same input must give the same output, so the encryption is not randomized,
                // and decrypting must restore the input.
                Assert.Equal(GblVal.Encrypt(value), GblVal.Encrypt(value));
                Assert.Equal(value, GblVal.Dycrypt(GblVal.Encrypt(value)));
            }
        }
    }
}
