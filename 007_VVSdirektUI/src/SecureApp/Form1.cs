/*
 * Runs the license registration dialog, reading and writing its state under the current user's
 * registry key at regPath, a serialized .sys object on GblVal and the appSettings of a .config
 * file next to the application. The two-argument constructor reads the stored registration flag.
 * Form1_Load fills the fields and then always calls one of the two mode switches,
 * buttononline_Click or linkLabeloffline_LinkClicked, each of which calls savedata and Initialise.
 * In online mode btnRegister_Click() gets a product key from GetLicenseBL and commits it through
 * passwordEntry. In offline mode the details go to the clipboard, a .cdlic file is loaded by
 * btnPaste_Click, and button1_Click commits the password taken from that file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using VVSDirectUI;
using ObreRo;
using Microsoft.Win32;
using System.IO;
using System.Xml;
using System.Resources;
using VVSdirektUI;
using System.Drawing;

namespace SecureApp
{
    partial class Form1 : Form
    {
        /// <summary>
        /// getpassword is the password handed to the constructor and is later checked by
        /// ValidateLicense in Form1_Load; regPath is the subkey path under HKEY_CURRENT_USER that
        /// every registry read and write in this form uses; reged is the "Registered" value,
        /// emptied by the constructor when "Exported" is "true" or "Registered" is missing; licobj
        /// is the array loaded from a .cdlic file, which must hold exactly 13 entries.
        /// </summary>
        string getpassword; string regPath; string reged; object[] licobj; 
        /// <summary>
        /// These three hold entries 9, 10 and 11 of licobj, set by btnPaste_Click; button1_Click
        /// and passwordEntry use them only in offline mode and only when licobj is not null.
        /// </summary>
        string licobjpwd; string licobjregdate; string licobjtotaldays;
        /// <summary>
        /// Set on every KeyDown from e.Control and read on KeyUp, so a digit released while Control
        /// is still down counts as a Ctrl+digit shortcut.
        /// </summary>
        private bool ControlKey;
        private bool internetcheckingdone = false;
        /// <summary>
        /// Set only by Initialise from the speed dialog's result; when true, enablecopytoclip
        /// enables button3 instead of btnRegister once all fields are filled.
        /// </summary>
        private bool IsSlowSpeed = false;
        /// <summary>
        /// Probed in the constructor and again in each Initialise call; Form1_Load picks the
        /// btnRegister tooltip from it and Form1_KeyUp needs it before switching back to online
        /// mode.
        /// </summary>
        private bool IsNetworkAvailable = false;
        /// <summary>
        /// Defaults to true, so Form1_Load starts in online mode; buttononline_Click sets it to
        /// true and linkLabeloffline_LinkClicked sets it to false. It decides which password
        /// button1_Click commits and where passwordEntry takes the registration date and day count
        /// from.
        /// </summary>
        public bool IsOnlineRegistration = true;

        /// <summary>
        /// Builds the controls only; regPath, getpassword and reged stay null, and Initialise and
        /// Form1_Load need those fields, so the form is meant to be built through the two-argument
        /// constructor.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// passname is kept for license validation in Form1_Load, and path names the registry
        /// subkey used for all stored state; the stored registration flag and network availability
        /// are read here, before the form loads.
        /// </summary>
        public Form1(string passname, string path)
        {
            InitializeComponent();

            // Centres the form on the primary screen with integer division; a 1920-pixel-wide
            // screen and a 675-pixel form give X = (1920 - 675) / 2 = 622.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            getpassword = passname; regPath = path;

            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the key for writing and creates it if absent, so the later
            // GetValue and SetValue calls do not have to deal with a missing key.
            prgRegistry = prgRegistry.CreateSubKey(regPath);

            // check for the registered keys
            reged = (string)prgRegistry.GetValue("Registered");
            // The value is read before the null test, so the cast yields null when "Exported" is
            // absent; ToLower is only reached after the test at the next line confirms the value
            // exists.
            string exported = (string)prgRegistry.GetValue("Exported");
            if (prgRegistry.GetValue("Exported") != null)
            {
                // An exported registration counts as unregistered: reged is emptied, so every
                // later reged.ToLower() != "true" check treats the machine as not registered.
                // ToLower lets "True" and "TRUE" match as well.
                if (exported.ToLower() == "true")
                {
                    reged = string.Empty;
                }
            }
            string pass = string.Empty;
            // A missing "Registered" value would leave reged null and make reged.ToLower() in
            // Initialise throw, so it is replaced by an empty string here. The password read in
            // this block stays in the local pass.
            if (prgRegistry.GetValue("Registered") == null)
            {
                pass = (string)prgRegistry.GetValue("Password");
                if ((string)prgRegistry.GetValue("Password") == null)
                {
                    pass = string.Empty;
                }
                reged = string.Empty;
            }

            GblVal.AppendLog("Current SlowSpeedCutOff is " + GblVal.SlowSpeedCutOff.ToString());

            GetLicenseBL getLicense = new GetLicenseBL();
            // Probed once here so Form1_Load can choose the btnRegister tooltip; Initialise probes
            // again each time the mode changes.
            IsNetworkAvailable = getLicense.IsNetworkAvailable();
        }

        /// <summary>
        /// Runs after every mode switch and adjusts the buttons to the network state, the
        /// registration flag and the chosen mode. With no network in online mode for an
        /// unregistered machine, OK on the prompt continues, and the later no-network branch
        /// switches the buttons to clipboard mode, while any other answer closes the form. With
        /// network but an unreachable license address, frmIsAddress is shown and the form closes.
        /// Otherwise offline mode shows btnPaste, and online mode shows button3 and, when
        /// unregistered, runs the speed test.
        /// </summary>
        private void Initialise()
        {
            GetLicenseBL getLicense = new GetLicenseBL();

            IsNetworkAvailable = getLicense.IsNetworkAvailable();

            // All three conditions must hold; a registered machine ("true" in any letter case)
            // never sees the prompt, even with no network.
            if (!IsNetworkAvailable && IsOnlineRegistration && reged.ToLower() != "true")
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                str.AppendLine("Internet är inte tillgängligt för Online registrering av IxdeRo VVS.");
                str.AppendLine("Klicka på OK för att starta manuell registrering av IxdeRo VVS.");
                str.AppendLine("Eller avbryt och för att slutföra registreringen när dator har tillgång till internet.");
                using (frmYesNo4 frmResult = new frmYesNo4(str.ToString()))
                {
                    var result = frmResult.ShowDialog();
                    if (result == DialogResult.OK)
                    {

                    }
                    else
                    {
                        // The return stops the rest of Initialise from changing controls on a form
                        // that is already closing.
                        this.Close();
                        return;
                    }                       
                }
            }

            // Short-circuit evaluation means IsAddressAvailable is only probed when the network is
            // up, online mode is selected and the machine is unregistered.
            if (IsNetworkAvailable && IsOnlineRegistration && reged.ToLower() != "true" && !getLicense.IsAddressAvailable())
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-server.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-server.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

                // frmIsAddress is shown modally and the form is closed straight after, so the user
                // cannot go on with online registration from this dialog.
                frmIsAddress frm = new frmIsAddress();
                frm.ShowDialog();
                this.Close();
            }
            else if (!IsNetworkAvailable)
            {
                // With no network, only an unregistered machine is switched to clipboard mode; a
                // registered one keeps its buttons as Form1_Load left them.
                if (reged.ToLower() != "true")
                {
                    btnRegister.Text = "Kopiera till klippbordet";
                    button3.Visible = false;
                    btnPaste.Visible = true;
                }
            }
            else
            {
                if (!IsOnlineRegistration) //  offline
                {  
                    btnRegister.Text = "Kopiera till klippbordet";
                    button3.Visible = false;
                    btnPaste.Visible = true;
                }
                else
                {
                    button3.Visible = true;                  
                    // The X coordinate is moved to 5 and Y is kept, which makes room for button3
                    // next to btnRegister in groupBox4.
                    btnRegister.Location = new System.Drawing.Point(5, btnRegister.Location.Y);

                    if (reged.ToLower() != "true")
                    {
                        // OK from the speed dialog means a fast link; any other result, including
                        // closing the dialog, sets IsSlowSpeed, and enablecopytoclip then enables
                        // button3 instead of btnRegister.
                        VVSdirektUI.frmInternetSpeed dis = new VVSdirektUI.frmInternetSpeed();
                        var dialogresult = dis.ShowDialog();
                        if (dialogresult == DialogResult.OK)
                            IsSlowSpeed = false;
                        else IsSlowSpeed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one named value from HKCU under regPath. DeleteValue throws when the value does
        /// not exist, so an absent value ends up in the catch and returns false; true means the
        /// value existed and was removed. The callers in passwordEntry ignore the result.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                // CreateSubKey makes the key if missing, so the null branch is only a guard and
                // the method reports true without deleting anything.
                Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey(regPath);
                if (sk1 == null)
                    return true;
                else sk1.DeleteValue(KeyName);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Removes one named value from every profile loaded under HKEY_USERS, using GblVal.regPath
        /// rather than this form's regPath. Each profile is tried on its own: a profile whose key
        /// cannot be opened, or that lacks the key or the value, is skipped, so one inaccessible
        /// profile does not stop the loop. It returns false only if listing the profiles itself
        /// throws.
        /// </summary>
        public bool DeleteKeyUsers(string KeyName)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.Users;
                string[] subkeys = rk.GetSubKeyNames();

                foreach (string lstr in subkeys)
                {
                    Microsoft.Win32.RegistryKey sk1 = null;

                    try
                    {
                        // The second argument opens the key writable, which DeleteValue needs;
                        // OpenSubKey returns null when the path does not exist under that profile,
                        // and the null check below handles that case.
                        sk1 = rk.OpenSubKey(lstr + "\\" + GblVal.regPath, true);
                    }
                    catch(Exception)
                    {
                    }
                    if (sk1 != null)
                    {
                        try
                        {
                            sk1.DeleteValue(KeyName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Commits a registration once ValidateLicense accepts the username, serial key and
        /// password. On success it writes the details to HKCU, clears the "Black", "Exported" and
        /// "BackDate" values for this user and all loaded profiles, works out the registration date
        /// and day count, stores DaysLeft, updates and serializes the shared registration object,
        /// and rewrites the .config appSettings. On failure it only sets "Registered" to "false".
        /// Both button1_Click and btnRegister_Click() call it, and a true result is what lets them
        /// enable the OK button.
        /// </summary>
        private bool passwordEntry(string pass, string username, string serialkey)
        {
            BrandLicense brand = new BrandLicense();
            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            // The key is opened before validation so the failure branch can also write
            // "Registered" = "false".
            prgRegistry = prgRegistry.CreateSubKey(regPath);
            
            if (brand.ValidateLicense(username, serialkey, pass))
            {
                if (prgRegistry != null)
                {                                             
                    prgRegistry.SetValue("Password", pass); 
                    prgRegistry.SetValue("UserName", username);
                    prgRegistry.SetValue("SerialKey", serialkey);
                    prgRegistry.SetValue("Email", txtEmail.Text);
                    prgRegistry.SetValue("Phone", txtPhone.Text);
                    prgRegistry.SetValue("Address", txtAddress.Text);                    
                    prgRegistry.SetValue("Registered", "true");
                    // Clearing these values in both places means a registry flag left from an
                    // earlier export or blacklist state cannot override the new registration the
                    // next time the key is read.
                    DeleteKey("Black");
                    DeleteKey("Exported");
                    DeleteKey("BackDate");
                    DeleteKeyUsers("Black");
                    DeleteKeyUsers("Exported");
                    DeleteKeyUsers("BackDate");
                    string regdate = string.Empty;
                    string totaldays = string.Empty;

                    // Online mode asks the license server for both values and encrypts the date
                    // through GblVal.Encrypt; offline mode takes them from the loaded .cdlic file.
                    // If licobj is null in offline mode, both stay empty strings.
                    if(IsOnlineRegistration)
                    {
                        regdate = GblVal.Encrypt(getMinimumRegisteredDate(serialkey));
                        totaldays = getTotalDays(serialkey).ToString();
                    }
                    else
                    {
                        if(licobj !=null)
                        {
                            regdate = GblVal.Encrypt(licobjregdate);
                            totaldays = licobjtotaldays;
                        }
                    }

                    prgRegistry.SetValue("RegisteredDate", regdate);
                    prgRegistry.SetValue("TotalDays", totaldays);

                    // Convert.ToInt32 requires totaldays to be an integer string. The result is
                    // either a whole number of days or the word "expired" or "error", which is why
                    // the checks below compare the lower-cased text before converting.
                    string days = GblVal.dayDifPutPresent(regPath, Convert.ToInt32(totaldays), regdate);
                    if (days.ToLower() != "expired" && days.ToLower() != "error")
                    {
                        // DaysLeft is stored 30 higher than the computed days; for days "335" the
                        // registry gets "365". Form1_Load subtracts those 30 again when it shows
                        // the expiry date.
                        RFunct.WriteValue(Registry.CurrentUser, regPath, "DaysLeft", (Convert.ToInt32(days) + 30).ToString());
                    }

                    // The shared object is updated only when GblVal holds one; it is then written
                    // to AppPath\vvsfilename.sys so the registration survives outside the
                    // registry.
                    if (GblVal.IxdeRoReg != null)
                    {
                        GblVal.IxdeRoReg.Password = pass;
                        GblVal.IxdeRoReg.UserName = username;
                        GblVal.IxdeRoReg.SerialKey = serialkey;
                        GblVal.IxdeRoReg.Email = txtEmail.Text;
                        GblVal.IxdeRoReg.Phone = txtPhone.Text;
                        GblVal.IxdeRoReg.Address = txtAddress.Text;
                        GblVal.IxdeRoReg.Registered = "true";
                        GblVal.IxdeRoReg.BackDate = "false";
                        GblVal.IxdeRoReg.Black = string.Empty;
                        GblVal.IxdeRoReg.RegisteredDate = regdate;
                        GblVal.IxdeRoReg.TotalDays = totaldays;
                        // The same +30 rule as the registry, so the object and the DaysLeft value
                        // agree; for days "335" both hold "365".
                        GblVal.IxdeRoReg.DaysLeft = (Convert.ToInt32(days) + 30).ToString();
                        GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                        GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys");
                    }

                    VVSUIClass.GenerateTotalDays(totaldays);

                    GblVal.updateSubscriptions(serialkey);

                    // The .config file must exist at AppPath\vvsfilename.config, because Load
                    // throws otherwise. Each lookup below finds an <add> element by comparing its
                    // key attribute in lower case, so every <add> element in the file needs a key
                    // attribute or the lambda throws.
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(GblVal.AppPath + "\\" + GblVal.vvsfilename + ".config");
                    XmlNodeList xnl = xmldoc.GetElementsByTagName("add");
                    // "Registered" and "Exported" are only updated when present; unlike the user
                    // fields below they are never appended.
                    XmlNode node = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registered").FirstOrDefault();
                    if (node != null)
                        node.Attributes["value"].Value = "true";
                    XmlNode node1 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "exported").FirstOrDefault();
                    if (node1 != null)
                        node1.Attributes["value"].Value = "";
                    XmlNode node3 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "password").FirstOrDefault();
                    if (node3 != null)
                    {
                        node3.Attributes["value"].Value = pass;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        // When the key is missing, a new <add> element is appended to the first
                        // appSettings element as raw XML. SecurityElement.Escape turns characters
                        // such as & and " into entities, so a password like a&b becomes a&amp;b in
                        // the markup and reads back as a&b.
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"Password\" value=\"" + System.Security.SecurityElement.Escape(pass) + "\"/>";
                    }
                    // The same update-or-append pattern repeats for UserName, SerialKey, Email,
                    // Phone, Address, CADProgram and CompanyName, so each of these ends up in
                    // appSettings even when the file did not list it before.
                    XmlNode node11 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "username").FirstOrDefault();
                    if (node11 != null)
                    {
                        node11.Attributes["value"].Value = username;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"UserName\" value=\"" + System.Security.SecurityElement.Escape(username) + "\"/>";
                    }
                    XmlNode node12 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
                    if (node12 != null)
                    {
                        node12.Attributes["value"].Value = serialkey;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"SerialKey\" value=\"" + System.Security.SecurityElement.Escape(serialkey) + "\"/>";
                    }
                    XmlNode node7 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "email").FirstOrDefault();
                    if (node7 != null)
                    {
                        node7.Attributes["value"].Value = txtEmail.Text;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"Email\" value=\"" + System.Security.SecurityElement.Escape(txtEmail.Text) + "\"/>";
                    }
                    XmlNode node8 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "phone").FirstOrDefault();
                    if (node8 != null)
                    {
                        node8.Attributes["value"].Value = txtPhone.Text;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"Phone\" value=\"" + System.Security.SecurityElement.Escape(txtPhone.Text) + "\"/>";
                    }
                    XmlNode node9 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "address").FirstOrDefault();
                    if (node9 != null)
                    {
                        node9.Attributes["value"].Value = txtAddress.Text;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"Address\" value=\"" + System.Security.SecurityElement.Escape(txtAddress.Text) + "\"/>";
                    }
                    XmlNode node13 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "cadprogram").FirstOrDefault();
                    if (node13 != null)
                    {
                        node13.Attributes["value"].Value = txtProductName.Text;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"CADProgram\" value=\"" + System.Security.SecurityElement.Escape(txtProductName.Text) + "\"/>";
                    }
                    XmlNode node14 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "companyname").FirstOrDefault();
                    if (node14 != null)
                    {
                        node14.Attributes["value"].Value = txtcompany.Text;
                    }
                    else
                    {
                        XmlNode appsetting = xmldoc.GetElementsByTagName("appSettings")[0];
                        appsetting.InnerXml = appsetting.InnerXml + "<add key=\"CompanyName\" value=\"" + System.Security.SecurityElement.Escape(txtcompany.Text) + "\"/>";
                    }
                    // RegisteredDate, TotalDays and BackDate are only overwritten when the file
                    // already has them; no element is added for them.
                    XmlNode node4 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registereddate").FirstOrDefault();
                    if (node4 != null)
                    {
                        node4.Attributes["value"].Value = regdate;
                    }

                    XmlNode node5 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaldays").FirstOrDefault();
                    if (node5 != null)
                    {
                        node5.Attributes["value"].Value = totaldays;
                    }

                    XmlNode node6 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "backdate").FirstOrDefault();
                    if (node6 != null)
                        node6.Attributes["value"].Value = "false";

                    // Expired and DaysLeft in the .config change only when days is a number.
                    if (days.ToLower() != "expired" && days.ToLower() != "error")
                    {
                        // Expired is set to "false" whenever days + 30 is at least zero; for days
                        // -10 the sum is 20, so Expired becomes "false". The config's DaysLeft
                        // gets days itself, -10 here, while the registry's DaysLeft got days + 30.
                        if (!(Convert.ToInt32(days) + 30 < 0))
                        {
                            XmlNode node10 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "expired").FirstOrDefault();
                            if (node10 != null)
                                node10.Attributes["value"].Value = "false";
                        }

                        XmlNode node2 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
                        if (node2 != null)
                            node2.Attributes["value"].Value = days;
                    }

                    // All changes to the XML document are held in memory until this Save, so an
                    // exception earlier in the block leaves the file as it was.
                    xmldoc.Save(GblVal.AppPath + "\\" + GblVal.vvsfilename + ".config");
                }
                return true;
            }
            else
            {
                // A rejected password marks the registry entry as unregistered; the .config file
                // and the shared object are left alone.
                prgRegistry.SetValue("Registered", "false");

                return false;
            }
        }

        /// <summary>
        /// Returns the server's registration date for serialkey when both the network and the
        /// license address are reachable. If the network is up but the address is not, frmIsAddress
        /// is shown; if there is no network, a message is shown. In both of these cases the form is
        /// closed and an empty string comes back, which passwordEntry then hands to GblVal.Encrypt.
        /// </summary>
        private string getMinimumRegisteredDate(string serialkey)
        {
            GetLicenseBL getLicense = new GetLicenseBL();

            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            str.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            str.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@ixdero.se");
            str.AppendLine("");
            str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

            // Evaluated left to right: IsAddressAvailable is probed first and IsNetworkAvailable
            // only if the address failed; the else-if then probes the network again.
            if (!getLicense.IsAddressAvailable() && getLicense.IsNetworkAvailable())
            {
                frmIsAddress frm = new frmIsAddress();
                frm.ShowDialog();
                this.Close();
                return string.Empty;
            }
            else if (!getLicense.IsNetworkAvailable())
            {
                str = new System.Text.StringBuilder();
                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-server.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-server.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

                MessageBox.Show(str.ToString());

                this.Close();
                return string.Empty;
            }
            else
                return getLicense.getminregdate(serialkey);
        }

        /// <summary>
        /// Works like getMinimumRegisteredDate but returns a day count. An unreachable address
        /// returns -3650 and no network returns 30, after the form has been closed; otherwise the
        /// server's answer goes through Convert.ToInt32, which throws if the reply is not a whole
        /// number.
        /// </summary>
        private int getTotalDays(string serialkey)
        {
            GetLicenseBL getLicense = new GetLicenseBL();

            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            str.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            str.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@ixdero.se");
            str.AppendLine("");
            str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

            if (!getLicense.IsAddressAvailable() && getLicense.IsNetworkAvailable())
            {
                frmIsAddress frm = new frmIsAddress();
                frm.ShowDialog();
                this.Close();
                return -3650;
            }
            else if (!getLicense.IsNetworkAvailable())
            {
                str = new System.Text.StringBuilder();
                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-server.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-server.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

                MessageBox.Show(str.ToString());

                this.Close();
                // This value becomes totaldays in passwordEntry and so feeds the days computation
                // and the stored DaysLeft.
                return 30;
            }
            else
                return Convert.ToInt32(getLicense.gettotaldays(serialkey));
        }

        #region "UI Events"
        /// <summary>
        /// The OK button, enabled only after an online key or a .cdlic file has been accepted.
        /// Online mode commits the product key placed in textBox1 by btnRegister_Click(); offline
        /// mode commits licobjpwd, so a .cdlic file must have been loaded first or the invalid-key
        /// message is shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (IsOnlineRegistration)
            {
                if (passwordEntry(textBox1.Text, txtUserName.Text, txtSerialKey.Text))
                {
                    MessageBox.Show("Registrering av er licens är nu klar. Tack för att ni har valt en produkt från IxdeRo.", "Activate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult on a modal form closes it, so the caller's ShowDialog
                    // returns OK after the success message.
                    this.Hide();
                    button1.DialogResult = DialogResult.OK;
                    DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show("Det angivna licensnummret är inte giltigt. \nKontrollera licenskoden och försök igen. \nLicenskoden har ni erhållit från er IxdeRo återförsäljare. \nKontakta er återförsäljare eller skicka ett mail till support@IxdeRo.se för hjälp", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (licobj != null)
                {
                    if (passwordEntry(licobjpwd, txtUserName.Text, txtSerialKey.Text))
                    {
                        MessageBox.Show("Registrering av er licens är nu klar. Tack för att ni har valt en produkt från IxdeRo.", "Activate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Hide();
                        button1.DialogResult = DialogResult.OK;
                        DialogResult = DialogResult.OK;
                    }
                    else
                        MessageBox.Show("Det angivna licensnummret är inte giltigt. \nKontrollera licenskoden och försök igen. \nLicenskoden har ni erhållit från er IxdeRo återförsäljare. \nKontakta er återförsäljare eller skicka ett mail till support@IxdeRo.se för hjälp", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                }
                else
                    MessageBox.Show("Det angivna licensnummret är inte giltigt. \nKontrollera licenskoden och försök igen. \nLicenskoden har ni erhållit från er IxdeRo återförsäljare. \nKontakta er återförsäljare eller skicka ett mail till support@IxdeRo.se för hjälp", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Button.OnClick has already applied the button's designer-set DialogResult before this
        /// handler runs, so the Cancel written last is what the caller's ShowDialog returns. The
        /// button's own property is set to OK only for any later click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Hide();
            button2.DialogResult = DialogResult.OK;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks the six text fields in display order and shows one message for the first that is
        /// blank after trimming, so only one problem is reported per click. The serial key must
        /// start with "5000-" or "5001-" and its second dash-separated part must parse to an
        /// integer of at least 4001. A valid key then goes online if the network is up and the
        /// button reads "Registrera Online" in any letter case; every other label leads to the
        /// clipboard path.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            int keyNumber;
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                MessageBox.Show("Angiven Användarnamn är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (string.IsNullOrEmpty(txtcompany.Text.Trim()))
            {
                MessageBox.Show("Angiven Företag är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
            {
                MessageBox.Show("Angiven Adress är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
            {
                MessageBox.Show("Angiven E-post är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (string.IsNullOrEmpty(txtPhone.Text.Trim()))
            {
                MessageBox.Show("Angiven Tele nr är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (string.IsNullOrEmpty(txtSerialKey.Text.Trim()))
            {
                MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if (!txtSerialKey.Text.Trim().StartsWith("5000-") && !txtSerialKey.Text.Trim().StartsWith("5001-"))
            {
                MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else if(!int.TryParse(txtSerialKey.Text.Trim().Split('-')[1], out keyNumber) || keyNumber < 4001)
            {
                MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");                
            }
            else if(IsNetworkAvailable && btnRegister.Text.ToLower() == "registrera online")
            {
                Height = 415; groupBox1.Visible = false;
                // Calls the parameterless overload, which does the online work.
                btnRegister_Click();
            }
            else
            {
                InvokeCopytoClipBoard();
            }
        }

        /// <summary>
        /// Stores the entered details as an unregistered record, trimmed in the shared object but
        /// as typed in the registry, and then puts the same details on the clipboard.
        /// Clipboard.SetText needs a single-threaded apartment, so setclipboard runs on a new STA
        /// thread; the thread is started and this method returns without waiting for it.
        /// </summary>
        private void InvokeCopytoClipBoard()
        {
            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            prgRegistry = prgRegistry.CreateSubKey(regPath);
            prgRegistry.SetValue("UserName", txtUserName.Text);
            prgRegistry.SetValue("CompanyName", txtcompany.Text);
            prgRegistry.SetValue("SerialKey", txtSerialKey.Text);
            prgRegistry.SetValue("Email", txtEmail.Text);
            prgRegistry.SetValue("Phone", txtPhone.Text);
            prgRegistry.SetValue("Address", txtAddress.Text);
            prgRegistry.SetValue("Registered", "false");
            prgRegistry.SetValue("CADProgram", txtProductName.Text);
            prgRegistry.SetValue("Password", string.Empty);

            if (GblVal.IxdeRoReg != null)
            {
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;
                GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys");
            }

            Thread thrClipboard = new Thread(new ThreadStart(setclipboard));
            thrClipboard.SetApartmentState(ApartmentState.STA);
            thrClipboard.Start();
        }

        /// <summary>
        /// Writes the current field values as an unregistered record with an empty password to the
        /// registry and the .sys file. Unlike InvokeCopytoClipBoard it also empties the object's
        /// RegisteredDate. Both mode switches call it first, and Form1_Load always ends with one of
        /// them, so this runs on every load.
        /// </summary>
        private void savedata()
        {
            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            prgRegistry = prgRegistry.CreateSubKey(regPath);
            prgRegistry.SetValue("UserName", txtUserName.Text);
            prgRegistry.SetValue("CompanyName", txtcompany.Text);
            prgRegistry.SetValue("SerialKey", txtSerialKey.Text);
            prgRegistry.SetValue("Email", txtEmail.Text);
            prgRegistry.SetValue("Phone", txtPhone.Text);
            prgRegistry.SetValue("Address", txtAddress.Text);
            prgRegistry.SetValue("Registered", "false");
            prgRegistry.SetValue("CADProgram", txtProductName.Text);
            prgRegistry.SetValue("Password", string.Empty);

            if (GblVal.IxdeRoReg != null)
            {
                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;
                GblVal.IxdeRoReg.RegisteredDate = string.Empty;
                GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;
                GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys");
            }
        }

        /// <summary>
        /// Online registration. After a network check it disables btnRegister and shows a wait
        /// cursor, stores the details as unregistered, then checks the network and the license
        /// address again. An active key (getisactive returns 1) is sent to GetAuthCode; the
        /// ProductKey it returns goes into textBox1 and through passwordEntry, and is then reported
        /// with SaveAuthCode. btnRegister stays disabled only on the success path, and the block at
        /// the end uses that to lock the form with only OK enabled.
        /// </summary>
        private void btnRegister_Click()
        {
            GetLicenseBL getLicense = new GetLicenseBL();
            Height = 415; groupBox1.Visible = false;
            System.Text.StringBuilder authcode = new System.Text.StringBuilder();

            if (!getLicense.IsNetworkAvailable())
            {
                authcode = new System.Text.StringBuilder();
                authcode.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-server.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-server.example.");
                authcode.AppendLine("Gör därefter nytt försök att registrera.");
                authcode.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");
                MessageBox.Show(authcode.ToString());
                // Close is called but the method goes on to its end, skipping only the else branch
                // below.
                this.Close();               
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                btnRegister.Enabled = false;

                RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
                prgRegistry = prgRegistry.CreateSubKey(regPath);
                prgRegistry.SetValue("UserName", txtUserName.Text.Trim());
                prgRegistry.SetValue("CompanyName", txtcompany.Text.Trim());
                prgRegistry.SetValue("SerialKey", txtSerialKey.Text.Trim());
                prgRegistry.SetValue("Email", txtEmail.Text.Trim());
                prgRegistry.SetValue("Phone", txtPhone.Text.Trim());
                prgRegistry.SetValue("Address", txtAddress.Text.Trim());
                prgRegistry.SetValue("Registered", "false");
                prgRegistry.SetValue("CADProgram", txtProductName.Text.Trim());
                prgRegistry.SetValue("Password", string.Empty);

                if (GblVal.IxdeRoReg != null)
                {
                    GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                    GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                    GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                    GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                    GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                    GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                    GblVal.IxdeRoReg.Registered = "false";
                    GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                    GblVal.IxdeRoReg.Password = string.Empty;
                    GblVal.IxdeRoReg.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;

                    GblVal.SerialiseObject<IxdeRoRegistry>(GblVal.IxdeRoReg, GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys");
                }


                getLicense = new GetLicenseBL();

                authcode = new System.Text.StringBuilder();
                authcode.AppendLine("Ett problem har uppstått vid registrering av angiven licens.");
                authcode.AppendLine("Kontakt med server eller en fleaktig angiven licensnyckel.");
                authcode.AppendLine("Kontakta support@ixdero.se för hjälp.");

                // The default message is replaced when there is no network, so the user sees the
                // connection message instead of the server error text.
                bool isnet = getLicense.IsNetworkAvailable();
                if(!isnet)
                {
                    authcode = new System.Text.StringBuilder();
                    authcode.AppendLine("Datorn saknar internet anslutning. \nAnslut till dator till internet och försök igen.");
                }

                if (!getLicense.IsAddressAvailable() || !isnet)
                {
                    if (!isnet)
                    {
                        MessageBox.Show(authcode.ToString());
                    }
                    else
                    {
                        // Reached only when the network is up and the license address is not; the
                        // network is probed a third time before frmIsAddress is shown and the form
                        // is closed.
                        if (getLicense.IsNetworkAvailable())
                        {
                            authcode = new System.Text.StringBuilder();
                            authcode.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
                            authcode.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
                            authcode.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@ixdero.se");
                            authcode.AppendLine("");
                            authcode.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");

                            frmIsAddress frm = new frmIsAddress();
                            frm.ShowDialog();
                            this.Close();
                        }
                    }

                    // Re-enabling btnRegister keeps the form out of the lock-down block at the
                    // end, so the fields stay editable for another try.
                    btnRegister.Enabled = true;
                    button1.Enabled = false;
                }
                else
                {
                    // Convert.ToInt32 requires the server reply to be numeric; any number other
                    // than 1 is treated as a deactivated key.
                    int key = Convert.ToInt32(getLicense.getisactive(txtSerialKey.Text.Trim()));
                    if (key != 1)
                    {
                        MessageBox.Show("Den angivna licenskoden är avaktiverad. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                    }
                    else if (getLicense.GetAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim(), GblVal.version))
                    {
                        textBox1.Text = getLicense.ProductKey;
                        // The product key becomes the stored password; passwordEntry must succeed
                        // before the result is reported back with SaveAuthCode.
                        if (passwordEntry(textBox1.Text.Trim(), txtUserName.Text.Trim(), txtSerialKey.Text.Trim()))
                        {
                            if (getLicense.SaveAuthCode(txtcompany.Text.Trim(), txtEmail.Text.Trim(), txtPhone.Text.Trim(), txtAddress.Text.Trim(), txtProductName.Text.Trim(), txtUserName.Text.Trim(), txthardwareserial.Text.Trim(), txtSerialKey.Text.Trim(), txtmacaddress.Text.Trim(), getLicense.ProductKey, GblVal.version))
                            {
                                // A result of "true" in any letter case needs no message.
                                if (getLicense.SaveAuthCodeResult.ToLower() == "true")
                                {
                                }
                                else
                                {
                                    // Any other result is accepted silently when it has exactly 8
                                    // dash-separated parts, such as "a-b-c-d-e-f-g-h" with 7
                                    // dashes; other text is shown to the user in the error
                                    // message.
                                    if (getLicense.SaveAuthCodeResult.Split('-').Length != 8)
                                    {
                                        MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@ixdero.se för hjälp. " + getLicense.SaveAuthCodeResult);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Problem med att slutföra registrering. Ett fel har uppstått vid kontroll av licensnummer. \nKontakta support@ixdero.se för hjälp. " +getLicense.ErrorLog);
                            }                           
                            // After a successful passwordEntry, OK is enabled whatever
                            // SaveAuthCode returned, because the local registration is already
                            // written.
                            btnRegister.Enabled = false;
                            button1.Enabled = true;                          
                        }
                        else
                        {
                            btnRegister.Enabled = true;
                            button1.Enabled = false;
                            // Both branches show the same generic message.
                            if (getLicense.ProductKey.Split('-').Length == 8)
                            {
                                MessageBox.Show(authcode.ToString());
                            }
                            else
                                MessageBox.Show(authcode.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show(authcode.ToString());
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                    }
                }

                // btnRegister is disabled here only after passwordEntry succeeded; all fields,
                // Cancel and the two mode choices are then disabled so only OK can finish the
                // dialog.
                if (!btnRegister.Enabled)
                {
                    foreach (Control c in groupBox3.Controls)
                        c.Enabled = false;

                    button1.Enabled = true;
                    Height = 415; groupBox1.Visible = false;
                    button2.Enabled = false;
                    buttononline.Enabled = false;
                    linkLabeloffline.Enabled = false;
                }

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs on the STA thread started by InvokeCopytoClipBoard. It builds a plain-text block
        /// from the form fields plus GblVal's caption and version, with blank lines between
        /// entries, and puts it on the clipboard. TopMost is turned off while the modal alert is
        /// open so that the alert is not hidden behind this form, and is turned back on afterwards.
        /// </summary>
        private void setclipboard()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendLine("Skicka registeringstexten till registrera@ixdero.se");
            str.AppendLine(" ");
            str.AppendLine("User Name : " + txtUserName.Text);
            str.AppendLine(" "); str.AppendLine("Company Name : " + txtcompany.Text); ; str.AppendLine(" ");
            str.AppendLine("Email : " + txtEmail.Text); str.AppendLine(" "); str.AppendLine("Phone No. : " + txtPhone.Text); str.AppendLine(" ");
            str.AppendLine("Address : " + txtAddress.Text); str.AppendLine(" ");
            str.AppendLine("Serial Key : " + txtSerialKey.Text); str.AppendLine(" ");
            str.AppendLine("CAD Product Name : " + txtProductName.Text); str.AppendLine(" "); str.AppendLine("Hardware Serial : " + txthardwareserial.Text); str.AppendLine(" ");
            str.AppendLine("Mac Address : " + txtmacaddress.Text); str.AppendLine(" "); str.AppendLine("Application : " + GblVal.vvscaption); str.AppendLine(" "); str.AppendLine("Version : " + GblVal.version); str.AppendLine(" ");

            Clipboard.SetText(str.ToString());
            this.TopMost = false;
            TelmeLin.frmAlertWPFManulLic frm = new TelmeLin.frmAlertWPFManulLic();
            frm.ShowDialog();            
            this.TopMost = true;
        }

        /// <summary>
        /// Reads the registration flag the same way as the constructor, then shows either the
        /// activation choices or a summary of the current license. It sets tooltips, fills the
        /// machine identity fields and the stored details, and decides whether the form is locked
        /// as registered or open for editing. It ends by running the online or offline mode switch
        /// according to IsOnlineRegistration.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            #region "Set Location to Center"
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            #endregion

            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            prgRegistry = prgRegistry.CreateSubKey(regPath);
            // The local reg follows the same rules as reged in the constructor: emptied when
            // "Exported" is "true" or when "Registered" is missing.
            string reg = (string)prgRegistry.GetValue("Registered");
            string exported = (string)prgRegistry.GetValue("Exported");
            if (prgRegistry.GetValue("Exported") != null)
            {
                if (exported.ToLower() == "true")
                {
                    reg = string.Empty;
                }
            }

            string pass = string.Empty;
            if (prgRegistry.GetValue("Registered") == null)
            {
                pass = (string)prgRegistry.GetValue("Password");
                if ((string)prgRegistry.GetValue("Password") == null)
                {
                    pass = string.Empty;
                }
                reg = string.Empty;
            }

            if (!IsOnlineRegistration) //  offline
            {                   
                btnRegister.Text = "Kopiera till klippbordet";
                button3.Visible = false;
                btnPaste.Visible = true;
            }

            // An unregistered machine sees the activation group and the manual link; a registered
            // one sees the read-only summary and btnRegisternew instead.
            if (reg.ToLower() != "true")
            {
                buttononline.Enabled = true;
                linkLabeloffline.Enabled = true;
                btnRegisternew.Visible = false;
                btnRegisternew.Enabled = false;
                richTextBox1.Visible = false;
                groupBox5.Visible = true;
                label17.Visible = true;
                linkLabeloffline.Visible = true;
            }
            else
            {
                buttononline.Enabled = false;
                linkLabeloffline.Enabled = false;
                btnRegisternew.Enabled = true;
                btnRegisternew.Visible = true;
                richTextBox1.Visible = true;
                groupBox5.Visible = false;
                label17.Visible = false;
                linkLabeloffline.Visible = false;

                // DaysLeft and SerialKey must be present for a registered machine, since DaysLeft
                // is converted to an integer below.
                string daysleft = (string)prgRegistry.GetValue("DaysLeft");
                string serialkey = (string)prgRegistry.GetValue("SerialKey");
                richTextBox1.Clear();
                richTextBox1.AppendText(GblVal.vvscaption + " är registrerad");
                richTextBox1.AppendText("\n\nLicens Type" + "\t" + ": " + "Kommersiell licens");
                richTextBox1.AppendText("\n\nVersion" + "\t\t" + ": " + GblVal.version);

                string path = GblVal.AppPath + "\\" + GblVal.vvsfilename + ".sys";
                IxdeRoRegistry obj = GblVal.DeserialiseObject<IxdeRoRegistry>(path);

                string valueDate = GblVal.IxdeRoReg.RegisteredDate;
                // The stored date is decrypted with GblVal.Dycrypt and must then read exactly as
                // dd-MM-yyyy, or ParseExact throws; it is shown as yyyy-MM-dd.
                DateTime actvidate = DateTime.ParseExact(GblVal.Dycrypt(valueDate), "dd-MM-yyyy", CultureInfo.InvariantCulture);
                richTextBox1.AppendText("\n\nReg. Datum" + "\t: " + actvidate.ToString("yyyy-MM-dd"));
                // The stored DaysLeft includes 30 extra days, so the expiry shown is today plus
                // DaysLeft minus 30; DaysLeft "45" gives an expiry 15 days from now.
                richTextBox1.AppendText("\n\nExp. Datum" + "\t: " + DateTime.Now.AddDays(Convert.ToInt32(daysleft) - 30).ToString("yyyy-MM-dd"));
                // Below 30 only the remaining grace days are shown, for example "20"; otherwise
                // the days are split, so "45" is shown as "15+30".
                if (Convert.ToInt32(daysleft) < 30)
                    richTextBox1.AppendText("\n\nDagar kvar" + "\t: " + daysleft + " dagar för licensförlängning");
                else
                    richTextBox1.AppendText("\n\nDagar kvar" + "\t: " + (Convert.ToInt32(daysleft) -  30).ToString() + "+30 dagar för licensförlängning");
                richTextBox1.AppendText("\n\nLicens nummer" + "\t: " + serialkey);
            }

            #region "Tooltips"
            toolTip1.SetToolTip(txtUserName, "Ange för- och efternamn");
            toolTip1.SetToolTip(txtcompany, "Företag: is Ange företagsnamn");
            toolTip1.SetToolTip(txtAddress, "Ange adress och postadress");
            toolTip1.SetToolTip(txtEmail, "Ange mailadress det är till denna adress som registreringskoden kommer att skickas.");
            toolTip1.SetToolTip(txtPhone, "Ange telefonnummer");
            toolTip1.SetToolTip(txtSerialKey, "Serienumret siter på installationsmediet.");
            toolTip1.SetToolTip(txtProductName, "CAD program name - read only");
            toolTip1.SetToolTip(txthardwareserial, "Hardware serial - read only");
            toolTip1.SetToolTip(txtmacaddress, "MAC ID - read only");
            // IsNetworkAvailable was set in the constructor, so this tooltip reflects the network
            // state when the form was created.
            if(IsNetworkAvailable)
                toolTip1.SetToolTip(btnRegister, "Licens aktivering via internet. Er dator måste vara ansluten till internet vid aktivering.");
            else
                toolTip1.SetToolTip(btnRegister, "Kopierar all information i dialogen för att klistras in i ett mail");
            toolTip1.SetToolTip(textBox1, "Klistra in produktnyckel som återsänds efter registrering.");
            toolTip1.SetToolTip(button3, "Det har uppstått störningar för standard redistreringen vänligen genomför registrering med vår alternative registreringsväg.");
            #endregion

            #region "Populate Text Boxes"
            BrandLicense license = new BrandLicense();
            // The MAC address, disk serial and installed product name fill read-only fields;
            // btnPaste_Click later requires a .cdlic file to match them, and they are also sent
            // with the online request.
            txtmacaddress.Text = license.GetMACAddress();
            txthardwareserial.Text = license.GetHardDiskSerial();
            txtProductName.Text = license.GetInstalledProductName();
            txtVersion.Text = GblVal.version;

            string username = (string)prgRegistry.GetValue("UserName");
            string cmpname = (string)prgRegistry.GetValue("CompanyName");
            string skey = (string)prgRegistry.GetValue("SerialKey");
            string _email = (string)prgRegistry.GetValue("Email");
            string phone = (string)prgRegistry.GetValue("Phone");
            string address = (string)prgRegistry.GetValue("Address");
            // Each value is copied only when it exists, so the designer's empty text stays for
            // missing values; the username and serial key locals are emptied instead so
            // ValidateLicense never gets null from them.
            if (prgRegistry.GetValue("Email") != null)
            {
                txtEmail.Text = _email;
            }
            if (prgRegistry.GetValue("Phone") != null)
            {
                txtPhone.Text = phone;
            }
            if (prgRegistry.GetValue("Address") != null)
            {
                txtAddress.Text = address;
            }
            if (prgRegistry.GetValue("UserName") != null)
            {
                txtUserName.Text = username;
            }
            else username = string.Empty;
            if (prgRegistry.GetValue("CompanyName") != null)
            {
                txtcompany.Text = cmpname;
            }
            if (prgRegistry.GetValue("SerialKey") == null)
            {
                skey = string.Empty;
            }
            else
            {
                txtSerialKey.Text = skey;
            }
            #endregion

            #region "Manage Registration based on registry key.            
            // reg is non-empty only when the registry holds a "Registered" value and no "Exported"
            // = "true".
            if (reg != string.Empty)
            {

                license = new BrandLicense();

                // A shared object flagged "true" in any letter case with a non-empty password is
                // enough to lock the form as registered; ValidateLicense is not called in that
                // case.
                if(GblVal.IxdeRoReg != null && GblVal.IxdeRoReg.Registered != null && GblVal.IxdeRoReg.Registered.ToLower() == "true"
                    && GblVal.IxdeRoReg.Password!=null && GblVal.IxdeRoReg.Password!=string.Empty)
                {
                    btnPaste.Visible = false;
                    lblFyll.Visible = false;
                    Height = 415; groupBox1.Visible = false;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;
                    prgRegistry.SetValue("Registered", "true");
                    // btnRegisternew gets its Click handler only here, in the two registered
                    // branches, and Form1_Load runs once per form, so the handler is attached at
                    // most once.
                    btnRegisternew.Click += BtnRegisternew_Click;
                    button3.Visible = false;
                    btnRegister.Visible = false;
                }
                else if (license.ValidateLicense(username, skey, getpassword))
                {
                    lblFyll.Visible = false;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;
                    Height = 415; groupBox1.Visible = false;
                    prgRegistry.SetValue("Registered", "true");
                    btnRegisternew.Click += BtnRegisternew_Click;
                    button3.Visible = false;
                    btnRegister.Visible = false;
                }
                else
                {
                    string exist_prod = (string)prgRegistry.GetValue("CADProgram");
                    // A stored CAD product name that differs from the detected one clears every
                    // entered field, so details saved for another product are not reused.
                    if(exist_prod != txtProductName.Text)
                    {
                        txtEmail.Text = string.Empty;
                        txtPhone.Text = string.Empty;
                        txtAddress.Text = string.Empty;
                        txtUserName.Text = string.Empty; txtcompany.Text = string.Empty;
                        txtSerialKey.Text = string.Empty;
                        textBox1.Text= string.Empty;
                    }
                    foreach (Control c in this.Controls)
                        c.Enabled = true;
                    enablecopytoclip();
                }

                // An entry that ends up marked "false" loses its stored password.
                if ((string)prgRegistry.GetValue("Registered") == "false")
                {
                    prgRegistry.SetValue("Password", string.Empty);
                }
                
            }
            else
            {
                enablecopytoclip();
            }
            #endregion

            // Both branches disable the two choices first, so the user cannot switch modes again
            // after the switch made automatically here.
            if (IsOnlineRegistration)
            {
                linkLabeloffline.Enabled = false;
                buttononline.Enabled = false;
                btnRegister.Text = "Slutför Online registrering";
                // This goes through savedata, so the registry is rewritten with "Registered" =
                // "false" and an empty password on each load in online mode; enablecopytoclip then
                // sets the buttons after Initialise may have changed IsSlowSpeed.
                buttononline_Click(sender, e);
                enablecopytoclip();
            }
            else
            {
                linkLabeloffline.Enabled = false;
                buttononline.Enabled = false;
                // The offline switch is called with null arguments; it does not read them.
                linkLabeloffline_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// Attached only when the machine is registered. It asks Secure for the days left under
        /// regPath and reads the serial key from the .config file for the messages. "error" and
        /// negative counts show nothing; "expired", more than 30 days, and 0 to 30 days each show a
        /// frmYesNo2WPF prompt. Result 0 or Cancel closes this form with OK; No calls
        /// GblVal.ExtendLicense and, if that succeeds, shows the new expiry date.
        /// </summary>
        private void BtnRegisternew_Click(object sender, EventArgs e)
        {
            Secure sec = new Secure();
            sec.globalPath = regPath;

            var days = sec.dayDifPutPresent_3year();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(GblVal.AppPath + "\\" + GblVal.vvsfilename + ".config");
            XmlNodeList xnl = xmldoc.GetElementsByTagName("add");
            string serialkey = string.Empty;
            XmlNode node2 = xnl.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            if (node2 != null)
                serialkey = node2.Attributes["value"].Value;

            StringBuilder str = new StringBuilder();
            // The text is compared with "error" and "expired" before any Convert.ToInt32, so those
            // two words never reach the number branches.
            if (days.ToLower() != "error")
            {
                if (days.ToLower() == "expired")
                {
                    str.AppendLine("Licensperioden och förlängningsläget för " + serialkey + " är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");
                    str.AppendLine("Vill ni förlänga licensperioden i förtid? Kontakta er återförsäljare.");

                    frmYesNo2WPF frmResult = new frmYesNo2WPF();
                    frmResult.frmYesNo2(str.ToString(), true);

                    frmResult.ShowDialog();
                    // A zero result is tested through the int cast alongside Cancel, so either one
                    // hides the form and returns OK to the caller.
                    if ((int)frmResult.Result == 0 || frmResult.Result == BDialogResult.Cancel)
                    {
                        frmResult.Close();
                        this.Hide();
                        DialogResult = DialogResult.OK;
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        return;
                    }
                    else if (frmResult.Result == BDialogResult.No)
                    {
                        frmResult.Close();
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        int returnval = 0;
                        // ExtendLicense receives this form and may set returnval; returnval 1
                        // closes the form with OK even when the extension returns false.
                        var result = GblVal.ExtendLicense(this, ref returnval);
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (result)
                        {
                            string registereddate = GblVal.IxdeRoReg.RegisteredDate;
                            // The new expiry is the decrypted registration date, read as
                            // dd-MM-yyyy, plus TotalDays; a TotalDays of 365 moves the date 365
                            // days past registration, shown as yyyy-MM-dd.
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(registereddate), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        if (returnval == 1)
                        {
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
                else if (Convert.ToInt32(days) > 30)
                {
                    str.AppendLine("Licensinformation för " + serialkey);
                    str.AppendLine("Nu har ni " + (Convert.ToInt32(days) - 30).ToString() + " dagar kvar.");
                    str.AppendLine("Vill ni förlänga licensperioden i förtid? Kontakta er återförsäljare.");

                    frmYesNo2WPF frmResult = new frmYesNo2WPF();
                    frmResult.frmYesNo2(str.ToString(), false);
                    frmResult.ShowDialog();
                    if ((int)frmResult.Result == 0 || frmResult.Result == BDialogResult.Cancel)
                    {
                        frmResult.Close();
                        this.Hide();
                        DialogResult = DialogResult.OK;
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        return;
                    }
                    else if (frmResult.Result == BDialogResult.No)
                    {
                        frmResult.Close();
                        int returnval = 0;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        var result = GblVal.ExtendLicense(this, ref returnval);
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (result)
                        {
                            string registereddate = GblVal.IxdeRoReg.RegisteredDate;
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(registereddate), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        if (returnval == 1)
                        {
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
                else if (Convert.ToInt32(days) <= 30 && !(Convert.ToInt32(days) < 0))
                {
                    str.AppendLine("Licensperioden har gått ut. Nu har programmet övergått till förlängningsläge.");
                    str.AppendLine("Nu har ni " + Convert.ToInt32(days).ToString() + " dagar kvar i förlängningsläge.");
                    str.AppendLine("Välj något av nedansstående alternativ. \"Fortsätt i förlängningsläge\" / Förläng licensperioden");
                    
                    frmYesNo2WPF frmResult = new frmYesNo2WPF();
                    frmResult.frmYesNo2(str.ToString(), true);
                    frmResult.ShowDialog();
                    if ((int)frmResult.Result == 0 || frmResult.Result == BDialogResult.Cancel)
                    {
                        frmResult.Close();
                        this.Hide();
                        DialogResult = DialogResult.OK;
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        return;
                    }
                    else if (frmResult.Result == BDialogResult.No)
                    {
                        frmResult.Close();
                        int returnval = 0;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        var result = GblVal.ExtendLicense(this, ref returnval);
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (result)
                        {
                            string registereddate = GblVal.IxdeRoReg.RegisteredDate;
                            GblVal.ExpiryDate = DateTime.ParseExact(GblVal.Dycrypt(registereddate), "dd-MM-yyyy", CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            MessageBox.Show("Licensens giltighetstid har uppdaterats.\nNytt Exp. Datum : " + GblVal.ExpiryDate, GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        if (returnval == 1)
                        {
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// txtcompany is wired to this handler as well, so edits to the company field also refresh
        /// the buttons.
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        private void txtSerialKey_TextChanged(object sender, EventArgs e)
        {
            enablecopytoclip();
        }

        /// <summary>
        /// All six required fields must be non-empty; text is not trimmed here, so a field holding
        /// only spaces counts as filled, which btnRegister_Click catches later. On a slow link
        /// button3 is offered instead of btnRegister; otherwise btnRegister and btnPaste are
        /// enabled. Any empty field disables both btnRegister and button3 and leaves btnPaste as it
        /// was.
        /// </summary>
        private void enablecopytoclip()
        {
            if (txtUserName.Text != string.Empty && txtcompany.Text != string.Empty && txtEmail.Text != string.Empty
                && txtAddress.Text != string.Empty && txtSerialKey.Text != string.Empty && txtPhone.Text != string.Empty)
            {
                if (IsSlowSpeed)
                {
                    button3.Enabled = true;
                    btnRegister.Enabled = false;
                }
                else
                {
                    button3.Enabled = false;
                    btnRegister.Enabled = true;
                    btnPaste.Enabled = true;
                }
            }
            else
            {
                btnRegister.Enabled = false; button3.Enabled = false;
            }

            // The label acts as a state flag: btnRegister_Click and Form1_KeyUp compare the
            // lower-cased text, so "Registrera Online" is what allows the online path and the
            // Ctrl+1 shortcut. In offline mode the label is left as set elsewhere.
            if (btnRegister.Enabled && IsOnlineRegistration)
            {
                btnRegister.Text = "Registrera Online";
            }
            else if (IsOnlineRegistration)
            {
                btnRegister.Text = "Slutför Online registrering";
            }
        }

        /// <summary>
        /// Toggles the width between 440 and 880 and re-centres on the primary screen; any width
        /// other than 440 becomes 440.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (this.Width == 440)
            {
                this.Width = 880;
            }
            else
            {
                this.Width = 440;
            }
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
        }

        /// <summary>
        /// Only warns on a bad prefix; focus still moves on, and btnRegister_Click repeats the
        /// check before using the key.
        /// </summary>
        private void txtSerialKey_Leave(object sender, EventArgs e)
        {
            if (!txtSerialKey.Text.Trim().StartsWith("5000-") && !txtSerialKey.Text.Trim().StartsWith("5001-"))
            {
                MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
        }

        /// <summary>
        /// Stores the details as unregistered and opens the registration web page with the details
        /// in the query string. Every value is passed through Uri.EscapeDataString, so a space
        /// becomes %20 and &amp; becomes %26. ApplicationCode is the text before the first dash,
        /// "5000" for "5000-4001-X". The shared object on GblVal must exist here, since it is
        /// written without a null check. Process.Start hands the address to the shell.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!txtSerialKey.Text.Trim().StartsWith("5000-") && !txtSerialKey.Text.Trim().StartsWith("5001-"))
            {
                MessageBox.Show("Angiven licenskod är inte korrekt ifylld. Försök igen.\nVid behov kontakta support@ixdero.se för hjälp.");
            }
            else
            {
                RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
                prgRegistry = prgRegistry.CreateSubKey(regPath);
                prgRegistry.SetValue("UserName", txtUserName.Text.Trim());
                prgRegistry.SetValue("CompanyName", txtcompany.Text.Trim());
                prgRegistry.SetValue("SerialKey", txtSerialKey.Text.Trim());
                prgRegistry.SetValue("Email", txtEmail.Text.Trim());
                prgRegistry.SetValue("Phone", txtPhone.Text.Trim());
                prgRegistry.SetValue("Address", txtAddress.Text.Trim());
                prgRegistry.SetValue("Registered", "false");
                prgRegistry.SetValue("CADProgram", txtProductName.Text.Trim());
                prgRegistry.SetValue("Password", string.Empty);

                GblVal.IxdeRoReg.UserName = txtUserName.Text.Trim();
                GblVal.IxdeRoReg.CompanyName = txtcompany.Text.Trim();
                GblVal.IxdeRoReg.SerialKey = txtSerialKey.Text.Trim();
                GblVal.IxdeRoReg.Email = txtEmail.Text.Trim();
                GblVal.IxdeRoReg.Phone = txtPhone.Text.Trim();
                GblVal.IxdeRoReg.Address = txtAddress.Text.Trim();
                GblVal.IxdeRoReg.Registered = "false";
                GblVal.IxdeRoReg.CADProgram = txtProductName.Text.Trim();
                GblVal.IxdeRoReg.Password = string.Empty;

                string link = "http://license-server.example/IxdeRoRegister/Register.aspx?ProductName=" + Uri.EscapeDataString(txtProductName.Text.Trim()) + "&HardwareSerial=" + Uri.EscapeDataString(txthardwareserial.Text.Trim()) + "&SerialKey=" + Uri.EscapeDataString(txtSerialKey.Text.Trim()) + "&MACAddress=" + Uri.EscapeDataString(txtmacaddress.Text.Trim()) + "&UserName=" + Uri.EscapeDataString(txtUserName.Text.Trim()) + "&ApplicationCode=" + Uri.EscapeDataString(txtSerialKey.Text.Split('-').First().Trim()) + "&CompanyName=" + Uri.EscapeDataString(txtcompany.Text.Trim()) + "&Email=" + Uri.EscapeDataString(txtEmail.Text.Trim()) + "&Phone=" + Uri.EscapeDataString(txtPhone.Text.Trim()) + "&Address=" + Uri.EscapeDataString(txtAddress.Text.Trim());
                System.Diagnostics.Process.Start(link);
            }
        }

        /// <summary>
        /// Loads a .cdlic file into licobj and accepts it only when it has 13 entries, its auth
        /// code has not been used before on this machine, and all nine identity fields match the
        /// form after trimming and lower-casing. Entries 0 to 8 are company, email, phone, address,
        /// CAD program, username, disk serial, serial key and MAC address; 9 to 11 are password,
        /// registration date and day count; 12 is the auth code. On success the password goes into
        /// textBox1 and only OK stays enabled, and button1_Click then commits it. On any rejection
        /// btnPaste is enabled again, except after the used-code message.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            btnPaste.Enabled = false;
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            // The filter lets the dialog list only files with the .cdlic extension.
            ofd.Filter = "*.cdlic|*.cdlic";
            ofd.Title = "Select File to apply License";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                licobj = GblVal.DeserialiseObject<object[]>(ofd.FileName);
                if (licobj.Length != 13)
                {
                    StringBuilder str = new StringBuilder();
                    str.AppendLine("Ogiltig licensfil.");
                    str.AppendLine("Ni har valt en fil som inte är en licensfil.");                    

                    MessageBox.Show(str.ToString());
                    textBox1.Text = string.Empty;
                    btnPaste.Enabled = true;
                    btnRegister.Enabled = true;
                    button1.Enabled = false;
                }
                else
                {
                    string companyname = Convert.ToString(licobj[0]);
                    string email = Convert.ToString(licobj[1]);
                    string phone = Convert.ToString(licobj[2]);
                    string address = Convert.ToString(licobj[3]);
                    string cadprogram = Convert.ToString(licobj[4]);
                    string username = Convert.ToString(licobj[5]);
                    string hardwareserial = Convert.ToString(licobj[6]);
                    string serialkey = Convert.ToString(licobj[7]);
                    string macaddress = Convert.ToString(licobj[8]);
                    licobjpwd = Convert.ToString(licobj[9]);
                    licobjregdate = Convert.ToString(licobj[10]);
                    licobjtotaldays = Convert.ToString(licobj[11]);
                    string clientauthcode = string.Empty;
                    try
                    {
                        clientauthcode = Convert.ToString(licobj[12]);
                    }
                    catch (Exception)
                    {

                    }

                    RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
                    prgRegistry = prgRegistry.CreateSubKey(regPath);
                    string exported = (string)prgRegistry.GetValue("ManualExported");

                    string uninstallKeyLocation = "Software\\wow6432node\\microsoft\\windows\\currentversion\\uninstall\\{5000-ManualExport}";
                    // This key holds every auth code applied so far, one per value; a missing key
                    // means no code has been recorded yet.
                    Microsoft.Win32.RegistryKey reqauthkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(uninstallKeyLocation);                    
                    if(reqauthkey != null)
                    {
                        var reqauthvaluenames = reqauthkey.GetValueNames();
                        bool result = false;

                        foreach (var valname in reqauthvaluenames)
                        {
                            if((string)reqauthkey.GetValue(valname) == clientauthcode)
                            {
                                result = true;                                
                            }
                        }

                        // A code already listed, or a file with no code while the key exists, ends
                        // the method after the message; in this case btnPaste stays disabled. When
                        // the key does not exist, an empty code is let through and nothing is
                        // recorded.
                        if(result || string.IsNullOrEmpty(clientauthcode))
                        {
                            StringBuilder str1 = new StringBuilder();
                            str1.AppendLine("Ett problem har uppstått vid registrering av angiven licens.");
                            str1.AppendLine("Kontakt med server eller en fleaktig angiven licensnyckel.");
                            str1.AppendLine("Kontakta support@ixdero.se för hjälp.");
                            MessageBox.Show(str1.ToString());

                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(clientauthcode))
                    {                       
                        // The value name is the current time in ddMMyyyHHmmss form, so two codes
                        // applied within the same second share a name and the second overwrites
                        // the first.
                        RFunct.WriteValue(Registry.CurrentUser, uninstallKeyLocation, DateTime.Now.ToString("ddMMyyyHHmmss"), clientauthcode);
                    }

                    // The fields are compared in order and the first mismatch rejects the file
                    // with the same message; for example "ACME " in the file matches "acme" in the
                    // form, because both sides are trimmed and lower-cased.
                    if (companyname.ToLower().Trim() != txtcompany.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (email.ToLower().Trim() != txtEmail.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (phone.ToLower().Trim() != txtPhone.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (address.ToLower().Trim() != txtAddress.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (cadprogram.ToLower().Trim() != txtProductName.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (username.ToLower().Trim() != txtUserName.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (hardwareserial.ToLower().Trim() != txthardwareserial.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (serialkey.ToLower().Trim() != txtSerialKey.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else if (macaddress.ToLower().Trim() != txtmacaddress.Text.ToLower().Trim())
                    {
                        StringBuilder str = new StringBuilder();
                        str.AppendLine("Ogiltig licensfil.");
                        str.AppendLine("Ni har valt en fil som inte är en licensfil.");
                        MessageBox.Show(str.ToString());
                        textBox1.Text = string.Empty;
                        btnPaste.Enabled = true;
                        btnRegister.Enabled = true;
                        button1.Enabled = false;
                        return;
                    }
                    else
                    {
                        // At this point licobjpwd, licobjregdate and licobjtotaldays are set for
                        // button1_Click and passwordEntry, and the form is locked like a
                        // successful online registration.
                        MessageBox.Show("Registrering av Licensen är nu genomförd.");
                        textBox1.Text = licobjpwd;
                        btnRegister.Enabled = false;
                        button1.Enabled = true;
                        foreach (Control c in groupBox3.Controls)
                            c.Enabled = false;
                        Height = 415; groupBox1.Visible = false;
                        button2.Enabled = false;
                        buttononline.Enabled = false;
                        linkLabeloffline.Enabled = false;
                    }
                }
            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKey = e.Control;
        }

        /// <summary>
        /// Re-reads the "Registered" value, without the "Exported" rule that the constructor and
        /// Form1_Load apply, and handles two shortcuts only while unregistered. Ctrl+1, on the top
        /// row or the number pad, switches an enabled "Registrera Online" button to clipboard mode
        /// and copies the details at once. Ctrl+0 switches an enabled clipboard button back to
        /// online mode, but only when the network was available at the last probe.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            RegistryKey prgRegistry = Microsoft.Win32.Registry.CurrentUser;
            prgRegistry = prgRegistry.CreateSubKey(regPath);

            string reg = (string)prgRegistry.GetValue("Registered");
            string pass = string.Empty;
            if (prgRegistry.GetValue("Registered") == null)
            {
                pass = (string)prgRegistry.GetValue("Password");
                if ((string)prgRegistry.GetValue("Password") == null)
                {
                    pass = string.Empty;
                }
                reg = string.Empty;
            }

            if (reg.ToLower() != "true")
            {
                if ((Keys.NumPad1 == e.KeyCode || Keys.D1 == e.KeyCode)
                    && (ControlKey && btnRegister.Text.ToLower() == "registrera online") && btnRegister.Enabled)
                {                    
                    btnRegister.Text = "Kopiera till klippbordet";
                    button3.Visible = false;
                    btnPaste.Visible = true;
                    InvokeCopytoClipBoard();
                }
                else if ((Keys.NumPad0 == e.KeyCode || Keys.D0 == e.KeyCode)
                    && (ControlKey && btnRegister.Text.ToLower() == "kopiera till klippbordet") && btnRegister.Enabled)
                {
                    if (IsNetworkAvailable)
                    {
                        btnRegister.Text = "Registrera Online";
                        button3.Visible = true;
                        btnRegister.Location = new System.Drawing.Point(5, btnRegister.Location.Y);
                        this.Height = 415; groupBox1.Visible = false;
                    }
                }
            }
        }
        #endregion

        #region "Online and offline registration"
        /// <summary>
        /// Switches to online mode: saves the current details, widens the form to 675, centres it,
        /// sets IsOnlineRegistration and the buttons, and then runs Initialise, which may close the
        /// form or run the speed test. CenterToScreen is followed by an explicit position from the
        /// primary screen's bounds, and that explicit position is the one that stays.
        /// </summary>
        private void buttononline_Click(object sender, EventArgs e)
        {
            savedata();
            this.Width = 675;
            CenterToScreen();
            Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            IsOnlineRegistration = true;

            btnRegister.Text = "Slutför Online registrering";
            button3.Visible = true;
            btnRegister.Location = new System.Drawing.Point(5, btnRegister.Location.Y);
            btnPaste.Visible = false;
            groupBox1.Visible = false;
            Initialise();
        }

        /// <summary>
        /// The offline counterpart: same save, resize and centring, then clipboard mode with
        /// btnPaste shown before Initialise runs.
        /// </summary>
        private void linkLabeloffline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            savedata();
            this.Width = 675;
            CenterToScreen();
            Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            IsOnlineRegistration = false;

            btnRegister.Text = "Kopiera till klippbordet";
            button3.Visible = false;
            btnPaste.Visible = true;
            Initialise();
        }

        /// <summary>
        /// Wired to the "Aktivera nu" button in the designer. Both choices are disabled first so a
        /// mode is picked once, and enablecopytoclip runs after the switch because Initialise may
        /// have changed IsSlowSpeed.
        /// </summary>
        private void buttononline_Click_1(object sender, EventArgs e)
        {
            linkLabeloffline.Enabled = false;
            buttononline.Enabled = false;
            buttononline_Click(sender, e);
            enablecopytoclip();
        }

        /// <summary>
        /// Wired to the manual-activation link; disables both choices and then switches to offline
        /// mode.
        /// </summary>
        private void linkLabeloffline_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabeloffline.Enabled = false;
            buttononline.Enabled = false;
            linkLabeloffline_LinkClicked(sender, e);
        }
        #endregion
    }
}
