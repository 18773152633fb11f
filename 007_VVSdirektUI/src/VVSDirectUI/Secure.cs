/*
 * Keeps trial and licence state under a subkey of HKEY_CURRENT_USER named by globalPath, and
 * copies most of what it writes into the shared GblVal.IxdeRoReg record. Dates are kept as
 * dd-MM-yyyy strings passed through GblVal.Encrypt and read back with GblVal.Dycrypt. firstTime
 * stamps the install and last-use dates. The day-count methods later compare today with the
 * install or registered date and with the last-use date, then overwrite the last-use date with
 * today. They return the days left as text, "Expired" or "Error". Other members set or test marker
 * values, limit an alert to once a day, and read a path from a side file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;

namespace VVSDirectUI
{
    public class Secure
    {
        #region Public Global Variable

        /// <summary>
        /// Subkey path used by every member except GetPassword, so it must be set before any of
        /// them runs; each opens it with CreateSubKey, which also creates the key when it is
        /// absent.
        /// </summary>
        public string globalPath;

        #endregion
        
        #region Check DayDifference

        #region Public function

        /// <summary>
        /// Writes today's date as both the install date and the last-use date, in the registry and
        /// in the cached record, so a day-count run on the same day yields 30 days left.
        /// </summary>
        private void firstTime()
        {

            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);

            DateTime d = DateTime.Now;
            string @string = d.ToString("dd-MM-yyyy");
            rk.SetValue("Install", GblVal.Encrypt(@string));
            rk.SetValue("Use", GblVal.Encrypt(@string));
            GblVal.IxdeRoReg.Install = GblVal.Encrypt(@string);
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(@string);
        }

        /// <summary>
        /// Returns "First" when no install date has been stored yet, otherwise the decrypted
        /// install date string.
        /// </summary>
        private string checkfirstDate()
        {

            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            string sValue = (string)rk.GetValue("Install");
            if (rk.GetValue("Install") == null)
                return "First";
            else

                return GblVal.Dycrypt(sValue);
        }

        /// <summary>
        /// Check password are correct.
        /// </summary>
        /// <param name="pass">The password to check</param>
        /// <returns></returns>
        private bool checkPassword(string pass)
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            string username = (string)rk.GetValue("UserName");
            string serialkey = (string)rk.GetValue("SerialKey");
            if (rk.GetValue("UserName") == null)
            {
                username = string.Empty;
            }
            if (rk.GetValue("SerialKey") == null)
            {
                serialkey = string.Empty;
            }
            // A cached record flagged as registered with a non-empty password is accepted without
            // further checks. Otherwise the user name and serial key read above, empty when
            // absent, are passed with the password to BrandLicense.ValidateLicense.
            if (GblVal.IxdeRoReg != null && GblVal.IxdeRoReg.Registered != null && GblVal.IxdeRoReg.Registered.ToLower() == "true" && GblVal.IxdeRoReg.Password != null && GblVal.IxdeRoReg.Password != string.Empty)
            {
                return true;
            }
            else
            {
                BrandLicense BL = new BrandLicense();
                return BL.ValidateLicense(username, serialkey, pass);
            }
        }

        /// <summary>
        /// Reads Password from the given path rather than from globalPath; returns the stored
        /// string unchanged, or an empty string when the value is missing.
        /// </summary>
        public string GetPassword(string regpath)
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(regpath);
            string pass = (string)rk.GetValue("Password");
            if (pass != null)
            {
                return pass;
            }
            else
            {
                return string.Empty;
            }
        }
        #region Check day far away from install date and today date

        private string dayDifPutPresent()
        {

            DateTime d = DateTime.Now;
            string todayDateStr = d.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + todayDateStr);
            // Formatting today and parsing it back drops the time of day, so both differences
            // below count whole calendar days.
            DateTime todayDateDate = DateTime.ParseExact(todayDateStr, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            string installDate = (string)rk.GetValue("Install");
            GblVal.AppendLog("string Install = " + installDate);
            DateTime cvrtInstallDate = DateTime.ParseExact(GblVal.Dycrypt(installDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan installTodayDif = todayDateDate.Subtract(cvrtInstallDate);
            int installTodayDifInt = (int)installTodayDif.TotalDays;
            string usedDateStr = (string)rk.GetValue("Use");
            GblVal.AppendLog("string Use = " + usedDateStr);
            DateTime cvrtUsedDate = DateTime.ParseExact(GblVal.Dycrypt(usedDateStr), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan usedTodayDif = todayDateDate.Subtract(cvrtUsedDate);
            int usedTodayDifInt = (int)usedTodayDif.TotalDays;
            // Today becomes the new last-use date before the result is decided, so it is recorded
            // even when the method returns "Error" or "Expired".
            rk.SetValue("Use", GblVal.Encrypt(todayDateStr));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(todayDateStr);
            usedDateStr = (string)rk.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + usedDateStr + ", value in sysfile = " + GblVal.IxdeRoReg.Use);
            // A negative difference means a stored date lies after today, which gives "Error".
            // Example: ten days after the install date the difference is 10 and the result is
            // "20"; thirty-one days after it the result is "Expired".
            if (usedTodayDifInt >= 0)
            {
                if (installTodayDifInt < 0)
                    return "Error";
                else if (installTodayDifInt >= 0 && installTodayDifInt <= 30)
                {
                    return Convert.ToString(30 - installTodayDifInt);
                }
                else
                {
                    return "Expired";
                }
            }
            else return "Error";
        }
        /// <summary>
        /// Same check as dayDifPutPresent, but measured from the registered date with a window of
        /// TotalDays plus 30 days. RegisteredDate and TotalDays come from the cached record and are
        /// read from the registry only when empty there.
        /// </summary>
        public string dayDifPutPresent_3year()
        {

            DateTime d = DateTime.Now;
            string todayDateStr = d.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + todayDateStr);
            DateTime todayDateDate = DateTime.ParseExact(todayDateStr, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            if (GblVal.IxdeRoReg.RegisteredDate == null || GblVal.IxdeRoReg.RegisteredDate == string.Empty)
            {
                GblVal.IxdeRoReg.RegisteredDate = (string)rk.GetValue("RegisteredDate");
            }
            string installDate = GblVal.IxdeRoReg.RegisteredDate;
            GblVal.AppendLog("string registered = " + installDate);
            DateTime cvrtInstallDate = DateTime.ParseExact(GblVal.Dycrypt(installDate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan installTodayDif = todayDateDate.Subtract(cvrtInstallDate);
            int installTodayDifInt = (int)installTodayDif.TotalDays;
            string usedDateStr = (string)rk.GetValue("Use");
            GblVal.AppendLog("string Use = " + usedDateStr);
            DateTime cvrtUsedDate = DateTime.ParseExact(GblVal.Dycrypt(usedDateStr), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan usedTodayDif = todayDateDate.Subtract(cvrtUsedDate);
            int usedTodayDifInt = (int)usedTodayDif.TotalDays;
            rk.SetValue("Use", GblVal.Encrypt(todayDateStr));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(todayDateStr);
            usedDateStr = (string)rk.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + usedDateStr + ", value in sysfile = " + GblVal.IxdeRoReg.Use);

            if (GblVal.IxdeRoReg.TotalDays == null || GblVal.IxdeRoReg.TotalDays == string.Empty)
            {
                GblVal.IxdeRoReg.TotalDays = (string)rk.GetValue("TotalDays");
            }
            // A null value converts to 0, giving a plain 30-day window; non-numeric text throws.
            // Example: TotalDays "365" and 100 days since registration returns "295", while 396
            // days returns "Expired".
            int totalDays = Convert.ToInt32(GblVal.IxdeRoReg.TotalDays);
            if (usedTodayDifInt >= 0)
            {
                if (installTodayDifInt < 0)
                    return "Error";
                else if (installTodayDifInt >= 0 && installTodayDifInt <= (totalDays + 30))
                    return Convert.ToString((totalDays + 30) - installTodayDifInt);
                else
                    return "Expired";
            }
            else return "Error";
        }
        private string dayDifPutPresent_old()
        {

            DateTime d = DateTime.Now;
            // Unlike the methods above, this uses the current culture's short date format through
            // Convert.ToDateTime, and it leaves the cached record untouched.
            string s = d.ToShortDateString();
            DateTime todayDate = Convert.ToDateTime(s);
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            string installDate = (string)rk.GetValue("Install");
            DateTime cvrtInstallDate = Convert.ToDateTime(GblVal.Dycrypt(installDate));
            TimeSpan installTodayDif = todayDate.Subtract(cvrtInstallDate);
            int installTodayDifInt = (int)installTodayDif.TotalDays;
            string usedDateStr = (string)rk.GetValue("Use");
            DateTime cvrtUsedDate = Convert.ToDateTime(GblVal.Dycrypt(usedDateStr));
            TimeSpan usedTodayDif = todayDate.Subtract(cvrtUsedDate);
            int usedTodayDifInt = (int)usedTodayDif.TotalDays;
            rk.SetValue("Use", GblVal.Encrypt(s));
            if (usedTodayDifInt >= 0)
            {
                if (installTodayDifInt < 0)
                    return "Error";
                else if (installTodayDifInt >= 0 && installTodayDifInt <= 30)
                    return Convert.ToString(30 - installTodayDifInt);
                else
                    return "Expired";
            }
            else return "Error";
        }

        #endregion
        #endregion
        #endregion

        #region Black Listed

        public void blackList()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);
            // Always writes the encrypted marker to the registry, but sets the cached flag only
            // when a cached record exists.
            rk.SetValue("Black", GblVal.Encrypt("True"));
            if (GblVal.IxdeRoReg != null)
                GblVal.IxdeRoReg.Black = "true";
        }

        private bool blackListCheck()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);

            string readvalue = (string)rk.GetValue("Black");
            // Only the presence of Black counts; its stored content is not examined.
            if (rk.GetValue("Black") == null)
                return false;
            else
                return true;

        }

        #endregion

        #region Exported Listed

        private bool exportedCheck()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);

            string readvalue = (string)rk.GetValue("Exported");
            // Same presence-only test, applied to the Exported value.
            if (rk.GetValue("Exported") == null)
                return false;
            else
                return true;

        }
        #endregion

        #region Tjek alertdate

        /// <summary>
        /// Returns true at most once per calendar day. The first call on a day stores today as
        /// lower-case dd-MMM-yyyy and returns true, and later calls that day return false. The
        /// month abbreviation follows the current culture, so after a culture change the stored
        /// text no longer matches and the alert shows again.
        /// </summary>
        public bool Display30DaysAlert()
        {
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.CreateSubKey(this.globalPath);

            var chkname = rk.GetValue("AlertDate");

            if (chkname != null)
            {
                string chknameVal = (string)rk.GetValue("AlertDate");
                if (chknameVal.ToLower() == System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower())
                {
                    return false;
                }
                else
                {
                    rk.SetValue("AlertDate", System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                    return true;
                }
            }
            else
            {
                rk.SetValue("AlertDate", System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                return true;
            }
        }

        #endregion

        #region GetCADInstalledPath


        public string GetCADInstalledPath()
        {

            // Opens AppPath\<vvsfilename>.in; a missing file throws outside the try below and
            // reaches the caller.
            using (StreamReader sr = new StreamReader(GblVal.AppPath + @"\" + GblVal.vvsfilename + @".in"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        // Only the first line is used: it is trimmed and the text before the first
                        // '$' is returned, so "abc$def" gives "abc". A line without '$' is
                        // returned whole.
                        string title = line.Trim().Split('$')[0];
                        return title;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error : " + ex.Message, GblVal.productname, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return string.Empty;
                    }
                }
            }
            // Reached only when the file has no lines.
            return string.Empty;
        }

        #endregion
    }
}
