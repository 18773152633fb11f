/*
 * Carries licence and registration values from the registry into the product's .sys settings file
 * after an update, and removes menu files. CopyValueFromRegistry uses one of three sources: values
 * under Registry.CurrentUser when they mark the licence Registered or Exported, the same settings
 * read through the user's SID when those mark it Registered, or, with neither, just Install and
 * BackDate. Keys whose second dash-separated number is above 3000 are checked online through
 * GetLicenseBL, which may replace a 3001-3999 key with one above 4000 and rewrite the registry;
 * lower keys get a local 30-day trial date. Each branch that does not return false ends by writing
 * a .sys file through RegisterBL.
 */
using System;
using System.IO;
using Microsoft.Win32;




using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Management;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Text; // for Private font collection
using System.Security.Cryptography.X509Certificates;



namespace ObreRo
{ 
    public partial class Copyfile
    {
        #region "copy the license info after an update"
        /// <summary>
        /// Returns false only on the online paths for keys above 3000: no network, no days left on
        /// a 3001-3999 key, or an upgraded key not above 4000. Every other path, including the
        /// fallback with no registration, writes the .sys file and returns true. Registry writes
        /// happen only after those checks pass, so a false result leaves the registry values as
        /// they were.
        /// </summary>
        public static bool CopyValueFromRegistry()
        {
           // The SID is what ReadValueHKUser takes to find the settings; it feeds Reg_reg and
           // every read in the second and third branches.
           string sid = Vars.getSID();

            string Reg_reg = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
            // These two Registry.CurrentUser flags choose the first branch; null means the value
            // is missing, and ToLower makes "True" or "TRUE" count as true.
            string Synevel_reg = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
            string Synevel_exp = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Exported");


            

             bool inte_trakt = false;

             // && binds tighter than ||, so this reads as (Registered true) or (Exported true);
             // for example Registered "False" with Exported "true" still enters, while both null
             // falls through to the SID-based test.
             if (Synevel_reg != null && Synevel_reg.ToLower() == "true" || (Synevel_exp != null && Synevel_exp.ToLower() == "true"))
            {
                 #region "Hämtar värdena i synevel registret"

                    // Local names differ from the value names: Synevel_authcode holds CompanyName
                    // and Synevel_company holds UserName, and the writes below keep the same
                    // pairing, so a rename must change both sides.
                    string Synevel_address = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address");
                    string Synevel_auto = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram");
                    string Synevel_authcode = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName");
                    string Synevel_email = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email");
                    string Synevel_install = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");
                    string Synevel_password = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password");
                    string Synevel_phonenr = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone");
                     string Synevel_payed = string.Empty;
                    // An exported licence is carried over as unpaid, with Payed set to "false"
                    // whatever Registered says; otherwise Registered had to be true to get here,
                    // so its own text is copied.
                    if (Synevel_exp != null && Synevel_exp.ToLower() == "true")
                         Synevel_payed = "false";
                     else
                         Synevel_payed = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
                    // The serial key must be present and hold a '-' followed by a number; a null
                    // key or one like "ABC" throws at the Split or Convert.ToInt32 below, and
                    // nothing in this method catches it.
                    string Synevel_registerkey = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey");
                    string Synevel_type = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Use");
                    string Synevel_company = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName");

                    // An empty or missing RegisteredDate selects the half that also writes
                    // RegisteredDate after the checks; a present one is kept unless the online or
                    // trial path replaces the local copy.
                    string Synevel_RegDate = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate");

                    string Synevel_Totday = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays");

                    string Synevel_Exp = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Expired");

                 #endregion


                    // The key as read is published in Vars before any upgrade, so Vars keeps the
                    // old key even when the registry later gets a new one.
                    Vars.SerialKey2xy = Synevel_registerkey;

                    
                    // Starts equal to the read key and changes only when getUpgradedSerialKey4xy
                    // is called, so only the upgrade path ever holds a different key.
                    string tempSerial4xy = Synevel_registerkey;

                    #region "New"

                    if (Synevel_RegDate == null || Synevel_RegDate == string.Empty)
                    {

                        #region "Register only now "

                        #region "Checking for daysleft in 3000- serial keys "

                        // One GetLicenseBL instance serves every online call in this half, and its
                        // ProductKey is read after GetAuthCode further down.
                        VVSDirectUI.GetLicenseBL objClass = new VVSDirectUI.GetLicenseBL();

                        string totaldays = string.Empty;

                        // The number after the first '-' picks the path: "X-2500-Y" gives 2500,
                        // not above 3000, so the local 30-day trial runs; "X-3500-Y" goes online
                        // and may be upgraded; "X-4200-Y" goes online for its dates but skips the
                        // upgrade range.
                        if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000)
                        {
                            // Keys above 3000 need the network; without it the method returns
                            // false before fetching or writing anything.
                            if (objClass.IsNetworkAvailable())
                            {
                                // The earliest registration date comes from the licence service as
                                // text and is encrypted with VVSDirectUI.GblVal.Encrypt, replacing
                                // any RegisteredDate read from the registry.
                                string minregdate = objClass.getminregdate(Synevel_registerkey);
                                Synevel_RegDate = VVSDirectUI.GblVal.Encrypt(minregdate);
                                // totaldays likewise comes from the service for these keys; for
                                // keys up to 3000 it is the fixed "30" set further down.
                                totaldays = objClass.gettotaldays(Synevel_registerkey);

                                // Only keys from 3001 to 3999 are offered an upgrade; for 4000 and
                                // above this block is skipped and the dates fetched above are
                                // written after it.
                                if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000 &&
                                    System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) < 4000)
                                {
                                    // The remaining days must parse as an integer above zero; "0"
                                    // or a negative count returns false, and non-numeric text
                                    // throws.
                                    if (System.Convert.ToInt32(objClass.getdaysleft(Synevel_registerkey)) > 0)
                                    {
                                        tempSerial4xy = objClass.getUpgradedSerialKey4xy(Synevel_registerkey);

                                        if (tempSerial4xy.ToLower() == Synevel_registerkey.ToLower())
                                        {
                                        }

                                        // The upgrade counts only if the new key's second part is
                                        // above 4000: 4100 continues, while a key returned
                                        // unchanged, such as 3500, or exactly 4000 leads to false.
                                        if (System.Convert.ToInt32(tempSerial4xy.Split('-')[1]) > 4000)
                                        {
                                            #region "Set Vars in Vars Class - From 2.x.y or 3.x.y to 4.x.y"

                                            // These Vars values feed the days-left notice: the
                                            // count left on the old key, the old version label,
                                            // and both keys.
                                            Vars.DaysLeftInfoVisible = true;
                                            Vars.DaysLeft2xy = objClass.getdaysleft(Synevel_registerkey);
                                            Vars.DisplayVersion2xy = "3.x.y";

                                            Vars.SerialKey4xy = tempSerial4xy;

                                            Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy +
                                                " vidarebefordras från " + Vars.SerialKey2xy + " to " +
                                                Vars.SerialKey4xy;

                                            #endregion


                                            VVSDirectUI.BrandLicense objWBrand = new VVSDirectUI.BrandLicense();

                                            // GetAuthCode runs before SaveAuthCode and the
                                            // registry writes, all of which then use
                                            // objClass.ProductKey; both calls get the new key
                                            // together with the hard disk serial and MAC address
                                            // from BrandLicense.
                                            objClass.GetAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                           Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(), Vars.DisplayVersion);


                                            objClass.SaveAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                       Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(),
                                       objClass.ProductKey, Vars.DisplayVersion);


                                            // The registration is rewritten under
                                            // Registry.CurrentUser with the new key, Registered
                                            // set to "true", CADProgram set to
                                            // Vars.InstalledProductName instead of the value read,
                                            // and DaysLeft asked for the new key.
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", Synevel_address);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", Synevel_authcode);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", objClass.getdaysleft(tempSerial4xy));
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", Synevel_email);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Synevel_install);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", objClass.ProductKey);
                                            // The local is updated as well, so the .sys file
                                            // written at the end carries the new product key
                                            // rather than the old password.
                                            Synevel_password = objClass.ProductKey;
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", Synevel_phonenr);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "true");
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", tempSerial4xy);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", Synevel_company);
                                            // RegisteredDate is written here and again after the
                                            // outer if, both times with the server date.
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);


                                        }
                                        else
                                        {
                                            // A returned key not above 4000 ends the method with
                                            // false; no registry value has been written on this
                                            // path.
                                            return false;
                                        }

                                    }
                                    else
                                    {
                                        // No days left on a 3001-3999 key also returns false
                                        // before any registry write.
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // create the installdatetime and encrypt it.
                            if (string.IsNullOrEmpty(Vars.InstallDate))
                            {
                                DateTime now = DateTime.Now;
                                // The day-month-year text is encrypted with Vars.Encrypt, a
                                // different helper from the one used for the server dates above.
                                string strTemp = now.ToString("dd-MM-yyyy");
                                Vars.InstallDate = Vars.Encrypt(strTemp);
                            }
                            Synevel_RegDate = Vars.InstallDate;
                            // Keys up to 3000 get a fixed 30-day total, written to TotalDays
                            // below.
                            totaldays = 30.ToString();
                        }


                        #endregion

                        // These two writes run for every key that got this far: the server dates
                        // for keys above 3000, or the install date and "30" for lower ones.
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays", totaldays);


                        string desPath = Vars.HKEY_CURRENT_USER_SETTINGS;

                        VVSDirectUI.Secure scrt = new VVSDirectUI.Secure();
                        // Secure is given the settings path before dayDifPutPresent_3year is
                        // called on it.
                        scrt.globalPath = desPath;

                        string retstr = scrt.dayDifPutPresent_3year();

                        // The result becomes DaysLeft unless it is "error" or "expired", compared
                        // case-insensitively; in those cases the stored DaysLeft stays as it was.
                        if (retstr.ToLower() != "error" && retstr.ToLower() != "expired")
                        {
                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", retstr);                            
                        }

                        #endregion
                    }
                    else
                    {

                        #region "Checking for daysleft in 3000- serial keys "

                        // Same online and trial checks as the half above, here for a licence that
                        // already has a RegisteredDate.
                        VVSDirectUI.GetLicenseBL objClass = new VVSDirectUI.GetLicenseBL();

                        string totaldays = string.Empty;

                        // Same split: up to 3000 is the local trial, 3001-3999 may be upgraded,
                        // 4000 and above only fetches dates.
                        if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000)
                        {
                            if (objClass.IsNetworkAvailable())
                            {
                                // The server date replaces the RegisteredDate just read, but in
                                // this half it reaches the registry only inside the upgrade block.
                                string minregdate = objClass.getminregdate(Synevel_registerkey);
                                Synevel_RegDate = VVSDirectUI.GblVal.Encrypt(minregdate);
                                totaldays = objClass.gettotaldays(Synevel_registerkey);

                                if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000 &&
                                    System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) < 4000)
                                {
                                    // As above, a non-positive day count returns false and
                                    // non-numeric text throws.
                                    if (System.Convert.ToInt32(objClass.getdaysleft(Synevel_registerkey)) > 0)
                                    {
                                        tempSerial4xy = objClass.getUpgradedSerialKey4xy(Synevel_registerkey);

                                        if (tempSerial4xy.ToLower() == Synevel_registerkey.ToLower())
                                        {
                                        }

                                        if (System.Convert.ToInt32(tempSerial4xy.Split('-')[1]) > 4000)
                                        {
                                            #region "Set Vars in Vars Class - From 2.x.y or 3.x.y to 4.x.y"

                                            Vars.DaysLeftInfoVisible = true;
                                            Vars.DaysLeft2xy = objClass.getdaysleft(Synevel_registerkey);
                                            Vars.DisplayVersion2xy = "3.x.y";

                                            Vars.SerialKey2xy = Synevel_registerkey;
                                            Vars.SerialKey4xy = tempSerial4xy;

                                            Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy +
                                                " vidarebefordras från " + Vars.SerialKey2xy + " to " +
                                                Vars.SerialKey4xy;

                                            #endregion


                                            // The hardware values are read twice, once for each
                                            // call, through the same BrandLicense instance.
                                            VVSDirectUI.BrandLicense objWBrand = new VVSDirectUI.BrandLicense();

                                            objClass.GetAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                           Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(), Vars.DisplayVersion);


                                            objClass.SaveAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                       Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(),
                                       objClass.ProductKey, Vars.DisplayVersion);


                                            // Same set of writes as in the first half, again with
                                            // Vars.InstalledProductName as CADProgram and the new
                                            // key as SerialKey.
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", Synevel_address);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", Synevel_authcode);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", objClass.getdaysleft(tempSerial4xy));
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", Synevel_email);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Synevel_install);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", objClass.ProductKey);
                                            Synevel_password = objClass.ProductKey;
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", Synevel_phonenr);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "true");
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", tempSerial4xy);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", Synevel_company);
                                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);


                                        }
                                        else
                                        {
                                            return false;
                                        }

                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // create the installdatetime and encrypt it.
                            if (string.IsNullOrEmpty(Vars.InstallDate))
                            {
                                DateTime now = DateTime.Now;
                                string strTemp = now.ToString("dd-MM-yyyy");
                                Vars.InstallDate = Vars.Encrypt(strTemp);
                            }
                            // The install date replaces the stored RegisteredDate only in the
                            // local value; it is not written back to the registry in this half.
                            Synevel_RegDate = Vars.InstallDate;
                            totaldays = 30.ToString();
                        }


                        #endregion                            


                        // Only TotalDays is written after the checks in this half, so outside the
                        // upgrade path the stored RegisteredDate stays and the new local date goes
                        // only into the .sys file.
                        RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays", totaldays);


                        string desPath = Vars.HKEY_CURRENT_USER_SETTINGS;

                        VVSDirectUI.Secure scrt = new VVSDirectUI.Secure();
                        scrt.globalPath = desPath;

                        // The day count is computed the same way as in the first half, from the
                        // settings path set just before.
                        string retstr = scrt.dayDifPutPresent_3year();

                        #region "If inte_trakt == true"

                        if (inte_trakt)
                        {
                            retstr = "30";
                        }

                        #endregion
                        // As above, "error" or "expired" leaves the stored DaysLeft unchanged.
                        if (retstr.ToLower() != "error" && retstr.ToLower() != "expired")
                        {
                            RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", retstr);                            
                        }
                    }


                    #endregion


                
                // The .sys file is named from Vars.vvsfilename inside Vars.IxdeRopath; two
                // positions get string.Empty, and Synevel_password carries any new product key set
                // on the upgrade path.
                VVSdirektUI.RegisterBL objClass1 = new VVSdirektUI.RegisterBL();
                objClass1.Serialise1(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys", Synevel_address, string.Empty, Synevel_auto, Synevel_authcode, string.Empty,
                               Synevel_email, Synevel_install, Synevel_password, Synevel_phonenr, Synevel_payed, Synevel_registerkey, Synevel_type, Synevel_company, Synevel_RegDate, Synevel_Totday, Synevel_Exp);

                // True here does not depend on whether DaysLeft was written.
                return true;
               
            }

             //\\ Detta kommer bara att ske när man inte har en aktiveringskod i SYNEVEL registret men däremot har det i HKEY_CURRENT_USER registret
                
             else if ((Reg_reg != null && Reg_reg.ToLower() == "true") || (Synevel_exp != null && Synevel_exp.ToLower() == "true"))
             {
                 #region "Hämtar värdena i HKEY_CURRENT_USER registret"

                 // Reached only when the first branch's test failed; values now come through the
                 // SID-based reader, while every write below still goes to Registry.CurrentUser,
                 // which copies the registration into the current user's settings.
                 string Synevel_address = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Address");
                 string Synevel_auto = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram");
                 string Synevel_authcode = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName");
                 string Synevel_email = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Email");
                 string Synevel_install = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");
                 string Synevel_password = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Password");
                 string Synevel_phonenr = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone");
                 string Synevel_payed = string.Empty;
                 // Payed follows the same rule as in the first branch, but takes Registered
                 // through the SID.
                 if (Synevel_exp != null && Synevel_exp.ToLower() == "true")
                     Synevel_payed = "false";
                 else
                     Synevel_payed = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
                 // This key drives the same dash-number tests as above, with the same exception
                 // for a null or dash-less key.
                 string Synevel_registerkey = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey");
                 string Synevel_type = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Use");
                 string Synevel_company = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName");

                 string Synevel_RegDate = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate");

                 string Synevel_Totday = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays");

                 string Synevel_Exp = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Expired");


                 #endregion



                 // Vars.SerialKey2xy takes the SID-based key before any network call.
                 Vars.SerialKey2xy = Synevel_registerkey;

                 string tempSerial4xy = Synevel_registerkey;

                 #region "New"

                 if (Synevel_RegDate == null || Synevel_RegDate == string.Empty)
                 {

                     #region "Register only now "

                     #region "Checking for daysleft in 3000- serial keys "

                     VVSDirectUI.GetLicenseBL objClass = new VVSDirectUI.GetLicenseBL();

                     string totaldays = string.Empty;

                     // Keys are split into trial, online and upgrade paths exactly as in the first
                     // branch: up to 3000, 4000 and above, and 3001-3999.
                     if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000)
                     {
                         if (objClass.IsNetworkAvailable())
                         {
                             // The server date and total replace whatever was read through the
                             // SID.
                             string minregdate = objClass.getminregdate(Synevel_registerkey);
                             Synevel_RegDate = VVSDirectUI.GblVal.Encrypt(minregdate);
                             totaldays = objClass.gettotaldays(Synevel_registerkey);

                             if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000 && System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) < 4000)
                             {
                                 // A count of zero or less returns false before anything is
                                 // written.
                                 if (System.Convert.ToInt32(objClass.getdaysleft(Synevel_registerkey)) > 0)
                                 {
                                     tempSerial4xy = objClass.getUpgradedSerialKey4xy(Synevel_registerkey);

                                     if (tempSerial4xy.ToLower() == Synevel_registerkey.ToLower())
                                     {
                                     }

                                     // The same above-4000 rule decides whether the upgraded key
                                     // is accepted.
                                     if (System.Convert.ToInt32(tempSerial4xy.Split('-')[1]) > 4000)
                                     {
                                         #region "Set Vars in Vars Class - From 2.x.y or 3.x.y to 4.x.y"

                                         Vars.DaysLeftInfoVisible = true;
                                         Vars.DaysLeft2xy = objClass.getdaysleft(Synevel_registerkey);
                                         Vars.DisplayVersion2xy = "3.x.y";

                                         Vars.SerialKey2xy = Synevel_registerkey;
                                         Vars.SerialKey4xy = tempSerial4xy;

                                         Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy + " vidarebefordras från " + Vars.SerialKey2xy + " to " + Vars.SerialKey4xy;

                                         #endregion


                                         VVSDirectUI.BrandLicense objWBrand = new VVSDirectUI.BrandLicense();

                                         // Authorisation details read through the SID are sent
                                         // with this machine's disk serial and MAC address, and
                                         // the result is stored below under Registry.CurrentUser.
                                         objClass.GetAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                        Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(), Vars.DisplayVersion);



                                         objClass.SaveAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                    Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(),
                                    objClass.ProductKey, Vars.DisplayVersion);



                                         // From here the SID-based values land in
                                         // Registry.CurrentUser, which is how this branch carries
                                         // a registration across.
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", Synevel_address);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", Synevel_authcode);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", objClass.getdaysleft(tempSerial4xy));
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", Synevel_email);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Synevel_install);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", objClass.ProductKey);
                                         Synevel_password = objClass.ProductKey;
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", Synevel_phonenr);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "true");
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", tempSerial4xy);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", Synevel_company);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);


                                     }
                                     else
                                     {
                                         return false;
                                     }

                                 }
                                 else
                                 {
                                     return false;
                                 }
                             }
                         }
                         else
                         {
                             return false;
                         }
                     }
                     else
                     {
                         // create the installdatetime and encrypt it.
                         if (string.IsNullOrEmpty(Vars.InstallDate))
                         {
                             DateTime now = DateTime.Now;
                             string strTemp = now.ToString("dd-MM-yyyy");
                             Vars.InstallDate = Vars.Encrypt(strTemp);
                         }



                         Synevel_RegDate = Vars.InstallDate;
                         totaldays = 30.ToString();

                     }


                     #endregion



                     // Both dates are written to Registry.CurrentUser, not back through the SID.
                     RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);
                     RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays", totaldays);

                     string desPath = Vars.HKEY_CURRENT_USER_SETTINGS;

                     VVSDirectUI.Secure scrt = new VVSDirectUI.Secure();
                     scrt.globalPath = desPath;

                     // DaysLeft is computed from the Registry.CurrentUser settings path, which now
                     // holds the dates just written.
                     string retstr = scrt.dayDifPutPresent_3year();

                     #region "If inte_trakt == true"

                     if (inte_trakt)
                     {
                         retstr = "30";
                     }

                     #endregion
                     if (retstr.ToLower() != "error" && retstr.ToLower() != "expired")
                     {
                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", retstr);                         
                     }

                     #endregion
                 }
                 else
                 {

                     #region "Checking for daysleft in 3000- serial keys "

                     VVSDirectUI.GetLicenseBL objClass = new VVSDirectUI.GetLicenseBL();

                     string totaldays = string.Empty;

                     // Same key ranges again, now for a SID-based licence that already has a
                     // RegisteredDate.
                     if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000)
                     {
                         if (objClass.IsNetworkAvailable())
                         {
                             string minregdate = objClass.getminregdate(Synevel_registerkey);
                             Synevel_RegDate = VVSDirectUI.GblVal.Encrypt(minregdate);
                             totaldays = objClass.gettotaldays(Synevel_registerkey);

                             if (System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) > 3000 && System.Convert.ToInt32(Synevel_registerkey.Split('-')[1]) < 4000)
                             {
                                 // As in the other halves, a count of zero or less returns false
                                 // before any write.
                                 if (System.Convert.ToInt32(objClass.getdaysleft(Synevel_registerkey)) > 0)
                                 {
                                     tempSerial4xy = objClass.getUpgradedSerialKey4xy(Synevel_registerkey);

                                     if (tempSerial4xy.ToLower() == Synevel_registerkey.ToLower())
                                     {
                                     }

                                     if (System.Convert.ToInt32(tempSerial4xy.Split('-')[1]) > 4000)
                                     {
                                         #region "Set Vars in Vars Class - From 2.x.y or 3.x.y to 4.x.y"

                                         Vars.DaysLeftInfoVisible = true;
                                         Vars.DaysLeft2xy = objClass.getdaysleft(Synevel_registerkey);
                                         // This half labels the old version "2.x.y", where the
                                         // other three upgrade blocks use "3.x.y".
                                         Vars.DisplayVersion2xy = "2.x.y";

                                         Vars.SerialKey2xy = Synevel_registerkey;
                                         Vars.SerialKey4xy = tempSerial4xy;

                                         Vars.DaysLeftInfoText = "Dagar " + Vars.DaysLeft2xy + " vidarebefordras från " + Vars.SerialKey2xy + " to " + Vars.SerialKey4xy;

                                         #endregion


                                         VVSDirectUI.BrandLicense objWBrand = new VVSDirectUI.BrandLicense();

                                         // Same call order as the other upgrade blocks:
                                         // GetAuthCode, then SaveAuthCode with
                                         // objClass.ProductKey, then the registry writes.
                                         objClass.GetAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName, Synevel_company,
                                objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(), Vars.DisplayVersion);


                                         objClass.SaveAuthCode(Synevel_authcode, Synevel_email, Synevel_phonenr, Synevel_address, Vars.InstalledProductName,
                                    Synevel_company, objWBrand.GetHardDiskSerial(), tempSerial4xy, objWBrand.GetMACAddress(),
                                    objClass.ProductKey, Vars.DisplayVersion);


                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Address", Synevel_address);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram", Vars.InstalledProductName);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CompanyName", Synevel_authcode);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", objClass.getdaysleft(tempSerial4xy));
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Email", Synevel_email);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install", Synevel_install);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Password", objClass.ProductKey);
                                         Synevel_password = objClass.ProductKey;
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Phone", Synevel_phonenr);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered", "true");
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "SerialKey", tempSerial4xy);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "UserName", Synevel_company);
                                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "RegisteredDate", Synevel_RegDate);


                                     }
                                     else
                                     {
                                         return false;
                                     }

                                 }
                                 else
                                 {
                                     return false;
                                 }
                             }
                         }
                         else
                         {
                             return false;
                         }
                     }
                     else
                     {
                         // create the installdatetime and encrypt it.
                         if (string.IsNullOrEmpty(Vars.InstallDate))
                         {
                             DateTime now = DateTime.Now;
                             string strTemp = now.ToString("dd-MM-yyyy");
                             Vars.InstallDate = Vars.Encrypt(strTemp);
                         }



                         // As in the first branch, the install date replaces the local
                         // RegisteredDate without a registry write.
                         Synevel_RegDate = Vars.InstallDate;
                         totaldays = 30.ToString();

                     }


                     #endregion                            


                     // As in the first branch's second half, only TotalDays is written here after
                     // the checks.
                     RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "TotalDays", totaldays);


                     string desPath = Vars.HKEY_CURRENT_USER_SETTINGS;

                     VVSDirectUI.Secure scrt = new VVSDirectUI.Secure();
                     scrt.globalPath = desPath;

                     string retstr = scrt.dayDifPutPresent_3year();

                     #region "If inte_trakt == true"

                     if (inte_trakt)
                     {
                         retstr = "30";
                     }

                     #endregion
                     if (retstr.ToLower() != "error" && retstr.ToLower() != "expired")
                     {
                         RFunct.WriteValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "DaysLeft", retstr);                         
                     }
                 }


                 #endregion

                 // This branch writes to the fixed name IxdeRoVVS.sys rather than one built from
                 // Vars.vvsfilename, then reads it straight back with DeSerialise1.
                 VVSdirektUI.RegisterBL objClass1 = new VVSdirektUI.RegisterBL();
                 objClass1.Serialise1(Vars.IxdeRopath + @"\IxdeRoVVS.sys", Synevel_address, string.Empty, Synevel_auto, Synevel_authcode, string.Empty,
                                Synevel_email, Synevel_install, Synevel_password, Synevel_phonenr, Synevel_payed, Synevel_registerkey, Synevel_type, Synevel_company, Synevel_RegDate, Synevel_Totday, Synevel_Exp);

                 VVSdirektUI.RegisterBL objClass5 = new VVSdirektUI.RegisterBL();
                 objClass5.DeSerialise1(Vars.IxdeRopath + @"\IxdeRoVVS.sys");

                 return true;
             } 
             else
             {

                 // om registreringsgrejc och export inte finns hämta infon som redan finns i det befintliga filen

                     string install = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");

                     // With neither a registration nor an export flag, only Install and BackDate
                     // are carried over, read through the SID first.
                     string back = RFunct.ReadValueHKUser(sid, Vars.HKEY_CURRENT_USER_SETTINGS, "BackDate");

                     // An empty SID-based Install makes both values come from Registry.CurrentUser
                     // instead, so Install and BackDate always come from the same place.
                     if (install == null || install == string.Empty)
                     {
                         install = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");

                         back = RFunct.ReadValue(Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "BackDate");

                     }

                     VVSdirektUI.RegisterBL objClass = new VVSdirektUI.RegisterBL();
                     // An existing .sys file is read first so its contents can be kept; without
                     // one, a new file is made from Install and BackDate only.
                     if (File.Exists(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys"))
                     {
                         objClass.DeSerialise1(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys");


                         // After DeSerialise1 this check looks at GblVal.IxdeRoReg; if it is null
                         // the file is rewritten from Install and BackDate alone.
                         if (VVSDirectUI.GblVal.IxdeRoReg != null)
                         {
                             // A TotalTrialDays value that is set and not "30", for example "60",
                             // keeps the loaded object and only refreshes Install, BackDate and
                             // the Windows user; null, empty or "30" rewrites the file with
                             // Serialise.
                             if (VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays != null && VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays != string.Empty && VVSDirectUI.GblVal.IxdeRoReg.TotalTrialDays != "30")
                             {
                                 VVSDirectUI.GblVal.IxdeRoReg.Install = install;
                                 VVSDirectUI.GblVal.IxdeRoReg.BackDate = back;                                 

                                 // Set Windows user name
                                 VVSDirectUI.GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName
                                                                                 + "\\"
                                                                                 + Environment.UserName;

                                 VVSdirektUI.RegisterBL.SerialiseObject(VVSDirectUI.GblVal.IxdeRoReg, Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys");
                             }
                             else
                             {
                                 objClass.Serialise(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys", install, back);
                             }
                         }
                         else
                         {
                             objClass.Serialise(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys", install, back);
                         }
                        
                     }
                     else
                     {
                         objClass.Serialise(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys", install,back);
                     }
                     
                    // The fixed IxdeRoVVS.sys is read back after either kind of write.
                    VVSdirektUI.RegisterBL objClass5 = new VVSdirektUI.RegisterBL();
                    objClass5.DeSerialise1(Vars.IxdeRopath + @"\IxdeRoVVS.sys");
                    
                return true;
            }
        }

        /// <summary>
        /// Deletes four menu and customisation files sharing the base path Vars.IxdeRopath plus
        /// Vars.vvsfilename: .mnc, .mns, .mnr and .cuix; each is removed only if it exists, so a
        /// missing one does not stop the others.
        /// </summary>
        private void deleteCUI()
        {
            // if there exists a cui-file, remove it
            if (File.Exists(Vars.IxdeRopath.ToString() + @"\"+ Vars.vvsfilename +".mnc"))
             File.Delete(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".mnc");

            if (File.Exists(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".mns"))
             File.Delete(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".mns");

            if (File.Exists(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".mnr"))
             File.Delete(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".mnr");

            if (File.Exists(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".cuix"))
             File.Delete(Vars.IxdeRopath.ToString() + @"\" + Vars.vvsfilename + ".cuix");
        }
        #endregion
    }
}
