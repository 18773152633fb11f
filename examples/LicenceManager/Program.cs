/*
 * Example: does the CAD add-on's part for the licence UI library. It sets VVSDirectUI.GblVal,
 * reads the .sys file with RegisterBL.DeSerialise1 and opens the licence manager
 * (SecureApp.Form1Copy). The install folder is a new temporary folder and the registry is Mono's
 * under $HOME; into them it puts only what the installer writes for an unregistered install: the
 * .config, the .in, the .sys and the registry values with the trial dates through GblVal.Encrypt.
 * A listener on a loopback port stands for the licence host, so the reachability probes find it;
 * the licence service itself is the refusing stand-in.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using VVSDirectUI;
using VVSdirektUI;

namespace LicenceManager
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            TcpListener licenceHost = StartLicenceHost();
            string folder = Path.Combine(Path.GetTempPath(), "IxdeRoVVS-" + Guid.NewGuid().ToString("N"));
            string regPath = @"Software\IxdeRoVVS\Settings\4.24.02";
            SecureApp.Form1Copy licenceManager = Open(Path.Combine(folder, "IxdeRoVVS"), regPath);
            Console.WriteLine("Install folder: " + GblVal.AppPath + ", licence host: " + GblVal.LicenceServiceUrl);
            DialogResult result = licenceManager.ShowDialog();
            Console.WriteLine("Licence manager closed: " + result + ", Registered = " + Registry.CurrentUser.OpenSubKey(regPath).GetValue("Registered"));
            licenceHost.Stop();
        }

        /// <summary>A port on this machine that stands for the licence host.</summary>
        public static TcpListener StartLicenceHost()
        {
            TcpListener licenceHost = new TcpListener(IPAddress.Loopback, 0);
            licenceHost.Start();
            GblVal.LicenceServiceUrl = "http://localhost:" + ((IPEndPoint)licenceHost.LocalEndpoint).Port + "/";
            return licenceHost;
        }

        /// <summary>The add-on's part: install state, GblVal, the .sys file, then the licence manager.</summary>
        public static SecureApp.Form1Copy Open(string appPath, string regPath)
        {
            Directory.CreateDirectory(appPath);
            Seed(appPath, "IxdeRoVVS", regPath, "AutoCAD LT 2015 - English");
            GblVal.AppPath = appPath;
            GblVal.vvsfilename = "IxdeRoVVS";
            GblVal.vvscaption = "IxdeRo VVS";
            GblVal.version = "4.24.02";
            GblVal.productname = "IxdeRo VVS 4.24.02";
            GblVal.regPath = regPath;
            new RegisterBL().DeSerialise1(GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys");
            return new SecureApp.Form1Copy(new Secure().GetPassword(regPath), regPath);
        }

        /// <summary>What the installer leaves for an unregistered install, trial starting today.</summary>
        public static void Seed(string appPath, string vvsfilename, string regPath, string cadProgram)
        {
            string today = GblVal.Encrypt(DateTime.Now.ToString("dd-MM-yyyy"));
            string config = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n";
            foreach (string name in new[] { "Address", "CADProgram", "CompanyName", "DaysLeft", "Email", "Install", "Password", "Phone", "Registered",
                                           "RegisteredDate", "TotalDays", "SerialKey", "Use", "UserName", "BackDate", "Exported", "Expired", "TotalTrialDays" })
            {
                string value = name == "Install" || name == "Use" ? today : name == "Registered" ? "false" : name == "TotalTrialDays" ? "30" : name == "CADProgram" ? cadProgram : "";
                config += "    <add key=\"" + name + "\" value=\"" + value + "\" />\n";
            }
            File.WriteAllText(appPath + "\\" + vvsfilename + ".config", config + "  </appSettings>\n</configuration>\n");
            File.WriteAllText(appPath + "\\" + vvsfilename + ".in", cadProgram + "$" + appPath + "\n");
            GblVal.CADProductNameToInstall = cadProgram;
            new RegisterBL().Serialise(appPath + "\\" + vvsfilename + ".sys", today);

            RegistryKey key = Registry.CurrentUser.CreateSubKey(regPath);
            key.SetValue("CADProgram", cadProgram);
            key.SetValue("Install", today);
            key.SetValue("Use", today);
            key.SetValue("TotalTrialDays", "30");
            key.SetValue("Registered", "false");
        }
    }
}
