/*
 * Drives the licence manager through whole user jobs. Each test queues steps on a DialogDriver and
 * opens Form1Copy modally. The driver then acts on each form as it appears: the first Form1Copy,
 * the Form1 it leads to, and any message boxes in between. Values read inside steps are kept in
 * locals and asserted after the using block. Done and the recorded message texts are checked
 * inside it. The base class supplies the temporary folder, registry key and licence host, and
 * undoes them after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;
using SecureApp;
using VVSDirectUI;
using Xunit;

namespace Tests.VVSdirektUI
{
    /// <summary>The licence manager's jobs, through Form1Copy and Form1 as the example opens them.</summary>
    public class LicenceManagerJobsTests : LicenceManagerTest
    {
        /// <summary>
        /// Fills the six fields the registration form reads with fixed data; the licence-file test
        /// repeats the same company, name, address, email, phone and serial values, so both must
        /// stay in step.
        /// </summary>
        private static void Fill(Form form)
        {
            Find<TextBox>(form, "txtcompany").Text = "Exempel AB";
            Find<TextBox>(form, "txtUserName").Text = "Anna Svensson";
            Find<TextBox>(form, "txtAddress").Text = "Storgatan 1";
            Find<TextBox>(form, "txtEmail").Text = "anna@example.com";
            Find<TextBox>(form, "txtPhone").Text = "0701234567";
            Find<TextBox>(form, "txtSerialKey").Text = "5000-4711-0000-0000";
        }

        private static void ClickLink(Form form, string name)
        {
            LinkLabel link = Find<LinkLabel>(form, name);
            // LinkLabel has no public way to click a link, so its protected OnLinkClicked is
            // invoked by reflection with the first link, raising LinkClicked as a user click
            // would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void Licence_manager_opens_unregistered()
        {
            bool unregistered = false;
            using (var driver = new DialogDriver().On<Form1Copy>(f =>
            {
                // Unregistered means the online button is enabled, groupBox5 is visible and
                // btnRegisternew is hidden; closing the form afterwards is what lets ShowDialog
                // below return.
                unregistered = Find<Button>(f, "buttononline").Enabled && Find<GroupBox>(f, "groupBox5").Visible && !Find<Button>(f, "btnRegisternew").Visible;
                f.Close();
            }))
            {
                // ShowDialog runs its own message loop, where the driver's timer ticks and runs
                // each step; Done is false if any step never matched before the one-minute
                // deadline.
                Open().ShowDialog();
                Assert.True(driver.Done);
            }
            Assert.True(unregistered);
        }

        [Fact]
        public void Online_activation_runs_the_speed_test_and_shows_the_services_refusal()
        {
            bool fastLink = false, registerEnabledAgain = false;
            using (var driver = new DialogDriver()
                .On<Form1Copy>(f => Find<Button>(f, "buttononline").PerformClick())
                .On("Form1", f =>
                {
                    Fill(f);
                    // fastLink is true when button3 is disabled as Form1 first appears.
                    fastLink = !Find<Button>(f, "button3").Enabled;
                    // Registering against the test host must produce exactly one message box,
                    // closed by OkMessage, after which the form must allow registering again.
                    Find<Button>(f, "btnRegister").PerformClick();
                })
                .OkMessage()
                .On("Form1", f => { registerEnabledAgain = Find<Button>(f, "btnRegister").Enabled; Find<Button>(f, "button2").PerformClick(); }))
            {
                Open().ShowDialog();
                Assert.True(driver.Done);
                Assert.Contains(driver.Messages, m => m.Contains("avaktiverad"));
                Assert.Single(driver.Messages);
            }
            Assert.True(fastLink);
            Assert.True(registerEnabledAgain);
            // The refusal must leave the Registered value under the test key as the string false.
            Assert.Equal("false", Registry.CurrentUser.OpenSubKey(RegPath).GetValue("Registered"));
        }

        [Fact]
        public void Online_activation_with_the_licence_host_unreachable_closes_the_form()
        {
            Form1Copy licenceManager = Open();
            // Set after Open, pointing the service at loopback port 1 instead of the test host;
            // Dispose restores every public static GblVal field, so later tests get the old URL
            // back.
            GblVal.LicenceServiceUrl = "http://localhost:1/";
            using (var driver = new DialogDriver()
                .On<Form1Copy>(f => Find<Button>(f, "buttononline").PerformClick())
                .On<frmIsAddress>(f => f.Close()))
            {
                // No step closes the licence manager, so Done holds only if it closes itself once
                // frmIsAddress has been closed.
                licenceManager.ShowDialog();
                Assert.True(driver.Done);
            }
        }

        [Fact]
        public void Manual_activation_opens_the_manual_form()
        {
            string caption = null; bool pasteShown = false;
            using (var driver = new DialogDriver()
                .On<Form1Copy>(f => ClickLink(f, "linkLabeloffline"))
                .On("Form1", f =>
                {
                    Fill(f);
                    caption = Find<Button>(f, "btnRegister").Text;
                    pasteShown = Find<Button>(f, "btnPaste").Visible;
                    Find<Button>(f, "button2").PerformClick();
                }))
            {
                Open().ShowDialog();
                Assert.True(driver.Done);
            }
            // The caption the register button must carry in manual mode.
            Assert.Equal("Kopiera till klippbordet", caption);
            Assert.True(pasteShown);
        }

        [Fact]
        public void Licence_file_matching_the_form_is_refused_by_the_licence_check()
        {
            string licenceFile = Path.Combine(Root, "licens.cdlic");
            using (var driver = new DialogDriver()
                .On<Form1Copy>(f => ClickLink(f, "linkLabeloffline"))
                .On("Form1", f =>
                {
                    Fill(f);
                    // Thirteen values, with product name, hardware serial and MAC address copied
                    // from the form, so the record matches everything except the product key.
                    object[] licence = { "Exempel AB", "anna@example.com", "0701234567", "Storgatan 1", Find<TextBox>(f, "txtProductName").Text, "Anna Svensson",
                                         Find<TextBox>(f, "txthardwareserial").Text, "5000-4711-0000-0000", Find<TextBox>(f, "txtmacaddress").Text,
                                         "not-a-product-key", DateTime.Now.ToString("dd-MM-yyyy"), "365", Guid.NewGuid().ToString("N") };
                    using (FileStream file = File.Create(licenceFile))
                        new BinaryFormatter().Serialize(file, licence);
                    // btnPaste opens a file dialog, matched below by its type name DialogForm.
                    Find<Button>(f, "btnPaste").PerformClick();
                })
                .On("DialogForm", f =>
                {
                    // The first editable combo box is taken as the file-name box; typing the path
                    // there and pressing Open loads the serialized file.
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = licenceFile;
                    All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                })
                .OkMessage()
                .On("Form1", f => Find<Button>(f, "button1").PerformClick())
                .OkMessage()
                .On("Form1", f => f.Close()))
            {
                Open().ShowDialog();
                Assert.True(driver.Done);
                // Two messages are expected, the second coming from the check that button1 starts.
                Assert.Equal(2, driver.Messages.Count);
                Assert.Contains("inte giltigt", driver.Messages[1]);
            }
            Assert.Equal("false", Registry.CurrentUser.OpenSubKey(RegPath).GetValue("Registered"));
        }
    }
}
