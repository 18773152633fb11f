/*
 * Static helpers and state that the licence dialogs share. Settings come from this library's own
 * config and log lines go to a text file. Dates kept in the registry and the .sys file are
 * AES-encrypted as Base64, and the licence record is read back with BinaryFormatter.
 * dayDifPutPresent decrypts the stored start and last-use dates, compares them with today and then
 * rewrites "Use". ExtendLicense asks the server through GetLicenseBL for a new period and writes
 * it to IxdeRoReg, the registry and the .sys file.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ObreRo;
using VVSdirektUI;

namespace VVSDirectUI
{
    public delegate void ElevateandExit();

    /// <summary>
    /// Values the licence dialogs share with their caller (the CAD add-on or the installer), who
    /// sets AppPath, vvsfilename, regPath, version ... before opening a dialog.
    /// </summary>
    public static class GblVal
    {
        public static string AppPath { get; set; }
        public static string vvsfilename;
        public static string vvscaption;
        public static string version;
        public static string productname;
        public static string regPath;
        public static string CADProductNameToInstall;
        public static string ExpiryDate;
        public static string SlowSpeedCutOff = "60000";
        /// <summary>Address of the licence web service; read from this library's .dll.config.</summary>
        public static string LicenceServiceUrl = ReadSetting("LicenceServiceUrl");
        public static IxdeRoRegistry IxdeRoReg;
        /// <summary>
        /// GetLicenseBL.GetDummyKey sets this to true when its round trip ends, whether the call
        /// succeeded or failed.
        /// </summary>
        public static bool ThreadCompleted;
        public static bool SliderCompleted;
        public static bool btnYesClicked;
        public static bool LicenseExported { get; set; }
        public static ElevateandExit deleElevateandExit;

        /// <summary>
        /// Opens the config of the assembly that holds GblVal, not the host exe's config. A missing
        /// key, or any failure to open the file, gives null, so LicenceServiceUrl can be null.
        /// </summary>
        private static string ReadSetting(string key)
        {
            try
            {
                Configuration cfg = ConfigurationManager.OpenExeConfiguration(typeof(GblVal).Assembly.Location);
                KeyValueConfigurationElement element = cfg.AppSettings.Settings[key];
                return element == null ? null : element.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// With AppPath unset, it writes Installlog_AccessChk.txt beside the running exe; otherwise
        /// it writes InstallLog.txt in AppPath. Each entry is a blank line, a dd-MM-yyyy HH:mm:ss
        /// stamp and the message. IO errors are swallowed so logging cannot break the caller.
        /// </summary>
        public static void AppendLog(string msg)
        {
            string logfile = string.IsNullOrEmpty(AppPath) ? Application.StartupPath + "\\Installlog_AccessChk.txt" : AppPath + @"\InstallLog.txt";
            try
            {
                File.AppendAllText(logfile, Environment.NewLine + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + msg + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }

        #region Encrypt / Dycrypt of the dates and flags kept in the registry, .config and .sys

        /// <summary>
        /// SHA-256 of a fixed phrase gives the 32 bytes that AES-256 needs. The key is the same on
        /// every machine, so values written by one install decrypt on another.
        /// </summary>
        private static readonly byte[] cryptKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("IxdeRo VVS licens"));

        /// <summary>
        /// Builds a new Aes for each call; Encrypt and Dycrypt must get the same key and IV or
        /// round trips fail.
        /// </summary>
        private static ICryptoTransform Transform(bool encrypt)
        {
            Aes aes = Aes.Create();
            aes.Key = cryptKey;
            aes.IV = new byte[16];
            return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
        }

        /// <summary>
        /// Null is treated as empty text. Padding makes even empty text one 16-byte block, which is
        /// 24 Base64 characters.
        /// </summary>
        public static string Encrypt(string text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
            return Convert.ToBase64String(Transform(true).TransformFinalBlock(plain, 0, plain.Length));
        }

        /// <summary>
        /// Null or non-Base64 input throws from FromBase64String. Ciphertext made with another key
        /// throws CryptographicException on the final block.
        /// </summary>
        public static string Dycrypt(string text)
        {
            byte[] cipher = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(false).TransformFinalBlock(cipher, 0, cipher.Length));
        }
        #endregion

        public static void SerialiseObject<T>(T ObjectTo, string ufilename)
        {
            RegisterBL.SerialiseObject<T>(ObjectTo, ufilename);
        }

        /// <summary>
        /// A missing file returns default(T), which is null for IxdeRoRegistry. A file that fails
        /// to deserialize or holds another type shows the error, captioned productname, and also
        /// returns default(T).
        /// </summary>
        public static T DeserialiseObject<T>(string ufilename)
        {
            if (!File.Exists(ufilename))
            {
                return default(T);
            }
            T deserialiseObject = default(T);
            // The using block closes the stream before the value is returned, so the file is not
            // left locked.
            using (FileStream file = new FileStream(ufilename, FileMode.Open))
            {
                try
                {
                    IFormatter formatter = new BinaryFormatter();
                    deserialiseObject = (T)formatter.Deserialize(file);
                }
                catch (Exception eee)
                {
                    MessageBox.Show("Error: " + eee.Message, productname);
                }
            }
            return deserialiseObject;
        }

        /// <summary>
        /// Days left of totalDays counted from the encrypted start date; negative once they are
        /// spent, "Error" when the clock has been turned back. Stores today as "Use".
        /// </summary>
        public static string dayDifPutPresent(string regPath, int totalDays, string encStartDate)
        {
            // Turning today into a string and parsing it back drops the time of day, so the
            // subtractions below count whole calendar days.
            string today = DateTime.Now.ToString("dd-MM-yyyy");
            AppendLog("string today = " + today);
            DateTime currdatetm = DateTime.ParseExact(today, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            // CreateSubKey opens the key under HKCU, or creates it if it is missing.
            RegistryKey CADRegKey = Registry.CurrentUser.CreateSubKey(regPath);
            DateTime startdatetm = DateTime.ParseExact(Dycrypt(encStartDate), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            int toatlinstalldays = (int)currdatetm.Subtract(startdatetm).TotalDays;
            string use = (string)CADRegKey.GetValue("Use");
            AppendLog("string Use = " + use);
            int toataluseddays = (int)currdatetm.Subtract(DateTime.ParseExact(Dycrypt(use), "dd-MM-yyyy", CultureInfo.InvariantCulture)).TotalDays;
            // "Use" moves to today before the check below, so it is updated even when "Error" is
            // returned.
            CADRegKey.SetValue("Use", Encrypt(today));
            if (IxdeRoReg != null)
                IxdeRoReg.Use = Encrypt(today);
            // A negative count means today is before the start date or before the last use.
            // Example: start 01-03, last use 15-03, today 10-03 gives -5 used days, so the result
            // is "Error".
            if (toataluseddays < 0 || toatlinstalldays < 0)
            {
                return "Error";
            }
            // Example: start 01-03, today 11-03 gives 10 days; with totalDays 30 the result is
            // "20", and it turns negative once the period is spent.
            return Convert.ToString(totalDays - toatlinstalldays);
        }

        public static string updateSubscriptions(string serialkey)
        {
            // Reports the status "License Used" for this key and returns the server's answer
            // unchanged.
            return new GetLicenseBL().updateSubscriptions(serialkey, "License Used");
        }

        /// <summary>
        /// Asks the licence server for a new licence period of IxdeRoReg.SerialKey; on success stores
        /// the new registration date and total days in IxdeRoReg, the registry and the .sys file.
        /// </summary>
        public static bool ExtendLicense(Form owner, ref int returnval)
        {
            GetLicenseBL getLicense = new GetLicenseBL();
            if (!getLicense.IsNetworkAvailable())
            {
                MessageBox.Show(owner, "Datorn saknar internet anslutning. \nAnslut till dator till internet och försök igen.", vvscaption);
                return false;
            }
            if (!getLicense.IsAddressAvailable())
            {
                new frmIsAddress().ShowDialog(owner);
                return false;
            }
            // IxdeRoReg must be set before this call, because it is dereferenced here.
            string serialkey = IxdeRoReg.SerialKey;
            string regdate = getLicense.getminregdate(serialkey);
            string totaldays = getLicense.gettotaldays(serialkey);
            DateTime date; int days;
            // The server's date must be exactly dd-MM-yyyy and its day count a positive integer;
            // otherwise nothing is stored and false is returned.
            if (!DateTime.TryParseExact(regdate, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || !int.TryParse(totaldays, out days) || days <= 0)
            {
                MessageBox.Show(owner, "Licensens giltighetstid kunde inte förlängas av IxdeRo licensserver.\nKontakta er återförsäljare eller support@ixdero.se för hjälp.", vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The date is stored encrypted, as dayDifPutPresent expects its start date, while the
            // total days stay in clear text.
            IxdeRoReg.RegisteredDate = Encrypt(regdate);
            IxdeRoReg.TotalDays = totaldays;
            RFunct.WriteValue(Registry.CurrentUser, regPath, "RegisteredDate", IxdeRoReg.RegisteredDate);
            RFunct.WriteValue(Registry.CurrentUser, regPath, "TotalDays", totaldays);
            // Rewrites the whole record to AppPath\vvsfilename.sys, so the file and the registry
            // hold the same period.
            SerialiseObject<IxdeRoRegistry>(IxdeRoReg, AppPath + "\\" + vvsfilename + ".sys");
            return true;
        }
    }
}
