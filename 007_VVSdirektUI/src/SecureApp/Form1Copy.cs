/*
 * Shows license status and registration choices for the application, keeping its state in a
 * per-user registry key whose path is passed in. The constructor reads the stored registration
 * flags and checks network access. The Load handler then reads the key again and either shows the
 * activation controls or fills a read-only summary with registration date, expiry and remaining
 * days. For an unregistered copy, the online button and offline link hide this form and open Form1
 * modally with the same password and key path, while for a registered copy the extend button asks
 * the license helpers how many days remain and offers an extension. Methods share state mainly
 * through that registry key and the static GblVal members rather than through fields.
 */
namespace SecureApp
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A modal, always-on-top dialog; the extension paths set DialogResult to OK before hiding it,
    /// which is what a caller using ShowDialog gets back.
    /// </summary>
    public class Form1Copy : Form
    {
        /// <summary>
        /// Password handed in by the caller; passed to ValidateLicense during Load and forwarded to
        /// Form1 when registration starts.
        /// </summary>
        private string getpassword;
        private bool internetcheckingdone = false;
        /// <summary>
        /// Set only by Initialise from the speed-test dialog: false when that dialog returns OK,
        /// true for any other result.
        /// </summary>
        private bool IsSlowSpeed = false;
        /// <summary>
        /// Refreshed by the constructor and again by Initialise through
        /// GetLicenseBL.IsNetworkAvailable.
        /// </summary>
        private bool IsNetworkAvailable = false;
        /// <summary>
        /// Starts false and is set by the online button (true) or offline link (false) just before
        /// Form1 is opened, which receives a copy of it.
        /// </summary>
        private bool IsOnlineRegistration = false;
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER holding values such as Registered, Password,
        /// DaysLeft and SerialKey; DeleteKeyUsers uses GblVal.regPath instead.
        /// </summary>
        private string regPath;
        /// <summary>
        /// Registration flag as read in the constructor; it is empty when the value is absent or
        /// Exported is true, so Initialise can call ToLower on it without a null check.
        /// </summary>
        private string reged;
        private object[] licobj;
        private string licobjpwd;
        private string licobjregdate;
        private string licobjtotaldays;
        /// <summary>
        /// Whether Control was held at the most recent key press, refreshed on every KeyDown.
        /// </summary>
        private bool ControlKey;
        private ToolTip toolTip1;
        private PictureBox pictureBox2;
        private Button btnRegisternew;
        private LinkLabel linkLabeloffline;
        private Label label17;
        private GroupBox groupBox5;
        private Label label18;
        private Button buttononline;
        private RichTextBox richTextBox1;
        private IContainer components = null;


        #region Constructors

        /// <summary>
        /// Builds the controls only and leaves getpassword and regPath null; Load and the
        /// registration handlers open the registry with regPath, so they depend on the two-argument
        /// constructor.
        /// </summary>
        public Form1Copy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the registry key, derives the registration flag, logs the slow-speed cutoff,
        /// checks the network and runs Initialise. The centring arithmetic places the top-left
        /// corner at half the leftover screen space, e.g. a 1920-wide screen and a 320-wide form
        /// give X = 800.
        /// </summary>
        public Form1Copy(string passname, string path)
        {
            InitializeComponent();
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            getpassword = passname;
            regPath = path;
            RegistryKey objreg = Registry.CurrentUser;
            // CreateSubKey opens the key when it exists and creates it otherwise, so the GetValue
            // calls work even on a first run; missing values come back null.
            objreg = objreg.CreateSubKey(regPath);
            reged = (string)objreg.GetValue("Registered");
            string exported = (string)objreg.GetValue("Exported");
            // An Exported value of true, in any case, overrides a stored Registered flag and
            // treats the copy as unregistered.
            if (objreg.GetValue("Exported") != null)
            {
                if (exported.ToLower() == "true")
                {
                    reged = String.Empty;
                }
            }
            string localpwd = String.Empty;
            // Without a Registered value the flag becomes empty; the Password lookup falls back to
            // empty when that value is absent too.
            if (objreg.GetValue("Registered") == null)
            {
                localpwd = (string)objreg.GetValue("Password");
                if (((string)objreg.GetValue("Password")) == null)
                {
                    localpwd = String.Empty;
                }
                reged = String.Empty;
            }

            VVSDirectUI.GblVal.AppendLog("Current SlowSpeedCutOff is " + VVSDirectUI.GblVal.SlowSpeedCutOff.ToString());

            VVSDirectUI.GetLicenseBL getLicenseBL = new VVSDirectUI.GetLicenseBL();
            // Initialise repeats this check with its own GetLicenseBL instance, so the value set
            // here is overwritten straight away.
            this.IsNetworkAvailable = getLicenseBL.IsNetworkAvailable();
            Initialise();
        }

        /// <summary>
        /// Decides, before the form is shown, whether online registration can go ahead: it needs
        /// network access and a reachable license address, and an unregistered copy also gets a
        /// speed test. Every branch requires IsOnlineRegistration, which is still false when the
        /// constructor calls this method, so on that path only the network check takes effect.
        /// </summary>
        private void Initialise()
        {
            VVSDirectUI.GetLicenseBL getLicenseBL = new VVSDirectUI.GetLicenseBL();
            this.IsNetworkAvailable = getLicenseBL.IsNetworkAvailable();

            // If online registration is required and internet NOT available must use offline registration
            if (!this.IsNetworkAvailable && this.IsOnlineRegistration && reged.ToLower() != "true")
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine("Internet är inte tillgängligt för Online registrering av IxdeRo VVS.");
                str.AppendLine("Klicka på OK för att starta manuell registrering av IxdeRo VVS.");
                str.AppendLine("Eller avbryt och för att slutföra registreringen när dator har tillgång till internet.");
                using (frmYesNo4 frm4 = new frmYesNo4(str.ToString()))
                {
                    // OK continues toward manual registration; any other result closes this form
                    // and returns before the address check below.
                    if (frm4.ShowDialog() == DialogResult.OK)
                    {

                    }
                    else
                    {
                        this.Close();
                        return;
                    }
                }
            }


            // If online registration is required and internet available must check address available for registration
            if (this.IsNetworkAvailable && this.IsOnlineRegistration && reged.ToLower() != "true" && !getLicenseBL.IsAddressAvailable())
            {
                StringBuilder str = new StringBuilder();

                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@license-support.example.");

                // frmIsAddress is shown with its own content, and this form closes after it
                // returns, whatever the user chose.
                VVSDirectUI.frmIsAddress frm = new VVSDirectUI.frmIsAddress();
                frm.ShowDialog(); ;
                this.Close();
            }
            else if (this.IsNetworkAvailable)
            {
                if (this.IsOnlineRegistration)
                {
                    if (reged.ToLower() != "true")
                    {
                        // Only an unregistered copy on an online path is speed-tested; a
                        // registered copy skips it and IsSlowSpeed keeps its current value.
                        VVSdirektUI.frmInternetSpeed frmInternetSpeed = new VVSdirektUI.frmInternetSpeed();
                        DialogResult result = frmInternetSpeed.ShowDialog();
                        if (result == DialogResult.OK)
                            this.IsSlowSpeed = false;
                        else
                            this.IsSlowSpeed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one named value from the regPath key under HKEY_CURRENT_USER. Returns true also
        /// when CreateSubKey gives null; any exception, including the ArgumentException that
        /// DeleteValue throws for a value that does not exist, yields false.
        /// </summary>
        public bool DeleteKey(string KeyName)
        {
            try
            {
                RegistryKey objreg = Registry.CurrentUser;

                RegistryKey objNewKey =
                             objreg.CreateSubKey(regPath);
                if (objNewKey == null) return true;
                // delete the value
                objNewKey.DeleteValue(KeyName);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the named value from the GblVal.regPath key of every profile loaded under
        /// HKEY_USERS. A profile whose key cannot be opened or lacks the value is skipped silently,
        /// so true means the profiles were enumerated, not that each deletion happened; false comes
        /// only when listing HKEY_USERS itself throws.
        /// </summary>
        public bool DeleteKeyUsers(string KeyName)
        {
            try
            {
                RegistryKey rk = Registry.Users;
                string[] subkeyNames = rk.GetSubKeyNames();
                foreach (String keyName in subkeyNames)
                {
                    RegistryKey key = null;
                    try
                    {
                        // Opened writable because DeleteValue needs write access; OpenSubKey
                        // returns null for profiles without the key, and the null check below
                        // skips those.
                        key = rk.OpenSubKey(keyName + "\\" + VVSDirectUI.GblVal.regPath, true);
                    }
                    catch (Exception e1)
                    {
                    }
                    if (key != null)
                    {
                        try
                        {
                            key.DeleteValue(KeyName);
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Asks the license server for the earliest registration date of a serial key. When the
        /// network is up but the license address is unreachable it shows frmIsAddress, and without
        /// network it shows a message box; both cases close this form and return an empty string,
        /// so an empty result marks either failure.
        /// </summary>
        private string getMinimumRegisteredDate(string serialkey)
        {
            VVSDirectUI.GetLicenseBL licenseBL = new VVSDirectUI.GetLicenseBL();

            StringBuilder str = new StringBuilder();
            str.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            str.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            str.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@license-support.example");
            str.AppendLine("");
            str.AppendLine("Kvarstår problem med registrering kontaktat support@license-support.example.");


            // The address test comes first, so the branch below catches only a missing network,
            // and the server is queried only when the network is up and the address is reachable.
            if (!licenseBL.IsAddressAvailable() && licenseBL.IsNetworkAvailable())
            {
                VVSDirectUI.frmIsAddress frm = new VVSDirectUI.frmIsAddress();
                frm.ShowDialog(); ;
                this.Close();
                return String.Empty;
            }
            else if (!licenseBL.IsNetworkAvailable())
            {
                str = new StringBuilder();
                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@license-support.example.");
                System.Windows.Forms.MessageBox.Show(str.ToString());
                this.Close();
                return String.Empty;
            }
            else
                return licenseBL.getminregdate(serialkey);
        }

        /// <summary>
        /// Same three-way check as getMinimumRegisteredDate, but failures return numbers: -3650
        /// when the address is unreachable with the network up, 30 when there is no network.
        /// Otherwise the server's total-days value goes through Convert.ToInt32, which throws if it
        /// cannot be read as an integer.
        /// </summary>
        private int getTotalDays(string serialkey)
        {
            VVSDirectUI.GetLicenseBL licenseBL = new VVSDirectUI.GetLicenseBL();

            StringBuilder str = new StringBuilder();
            str.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            str.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            str.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@license-support.example");
            str.AppendLine("");
            str.AppendLine("Kvarstår problem med registrering kontaktat support@license-support.example.");


            if (!licenseBL.IsAddressAvailable() && licenseBL.IsNetworkAvailable())
            {
                VVSDirectUI.frmIsAddress frm = new VVSDirectUI.frmIsAddress();
                frm.ShowDialog(); ;
                this.Close();
                return -3650;
            }
            else if (!licenseBL.IsNetworkAvailable())
            {
                str = new StringBuilder();
                str.AppendLine("Internet är tillgängligt för OnLine registrering av IxdeRo VVS. Men registreringssidan www.license-portal.example (IxdeRo licensserver) är inte godkänd sida i er dator. Kontakta er system administratör som godkänner komunikation med www.license-portal.example.");
                str.AppendLine("Gör därefter nytt försök att registrera.");
                str.AppendLine("Kvarstår problem med registrering kontaktat support@license-support.example.");
                System.Windows.Forms.MessageBox.Show(str.ToString());
                this.Close();
                return 30;
            }
            else
                return Convert.ToInt32(licenseBL.gettotaldays(serialkey));
        }
        #endregion


        #region Events EximButton_Click

        /// <summary>
        /// Re-reads the registry into a local reged that hides the field, switches the controls
        /// between activation mode and summary mode, then revalidates the stored license and writes
        /// Registered back. The flag follows the constructor's rules: Exported=true or a missing
        /// Registered value gives an empty flag.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            RegistryKey objreg = Registry.CurrentUser;
            objreg = objreg.CreateSubKey(regPath);
            string reged = (string)objreg.GetValue("Registered");
            string exported = (string)objreg.GetValue("Exported");
            if (objreg.GetValue("Exported") != null)
            {
                if (exported.ToLower() == "true")
                {
                    reged = String.Empty;
                }
            }
            string localpwd = String.Empty;
            if (objreg.GetValue("Registered") == null)
            {
                localpwd = (string)objreg.GetValue("Password");
                if (((string)objreg.GetValue("Password")) == null)
                {
                    localpwd = String.Empty;
                }
                reged = String.Empty;
            }

            // Any flag other than true, in any case and including an empty one, shows the
            // activation group and offline link and hides the summary and the extend button.
            if (reged.ToLower() != "true")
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

                // DaysLeft is stored as text and converted with Convert.ToInt32 below; 30 of those
                // days are subtracted for the expiry date and shown separately as "+30".
                string dayleft = (string)objreg.GetValue("DaysLeft");
                string licno = (string)objreg.GetValue("SerialKey");


                richTextBox1.Clear();

                richTextBox1.AppendText(VVSDirectUI.GblVal.vvscaption + " är registrerad");
                richTextBox1.AppendText("\n\nLicens Type\t: Kommersiell licens");
                richTextBox1.AppendText("\n\nVersion\t\t: " + VVSDirectUI.GblVal.version);
                string file = VVSDirectUI.GblVal.AppPath + "\\" + VVSDirectUI.GblVal.vvsfilename + ".sys";
                VVSDirectUI.IxdeRoRegistry readRegistryFile = VVSDirectUI.GblVal.DeserialiseObject<VVSDirectUI.IxdeRoRegistry>(file);
                string sregdate = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
                // The registration date comes from GblVal.IxdeRoReg; its decrypted text must be
                // exactly dd-MM-yyyy or ParseExact throws FormatException, and it is displayed as
                // yyyy-MM-dd.
                DateTime dtRegDate = DateTime.ParseExact(VVSDirectUI.GblVal.Dycrypt(sregdate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);

                richTextBox1.AppendText("\n\nReg. Datum\t: " + dtRegDate.ToString("yyyy-MM-dd"));
                // Expiry is today plus DaysLeft minus 30: DaysLeft 45 gives an expiry 15 days
                // ahead, DaysLeft 20 one 10 days in the past.
                richTextBox1.AppendText("\n\nExp. Datum\t: " + DateTime.Now.AddDays(Convert.ToInt32(dayleft) - 30).ToString("yyyy-MM-dd"));
                // From 30 upward the count is split, e.g. 45 becomes 15+30; below 30 the raw
                // stored text is shown.
                if (Convert.ToInt32(dayleft) >= 30)
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + (Convert.ToInt32(dayleft) - 30).ToString() + "+30 dagar för licensförlängning");
                else
                    richTextBox1.AppendText("\n\nDagar kvar\t: " + dayleft + " dagar för licensförlängning");
                richTextBox1.AppendText("\n\nLicens nummer\t: " + licno);
            }

            VVSDirectUI.BrandLicense objbrand = new VVSDirectUI.BrandLicense();

            string user = (string)objreg.GetValue("UserName");

            string company = (string)objreg.GetValue("CompanyName");
            string serialno = (string)objreg.GetValue("SerialKey");
            string email = (string)objreg.GetValue("Email");
            string phone = (string)objreg.GetValue("Phone");
            string address = (string)objreg.GetValue("Address");

            // Runs for any non-empty flag, so a stored value such as false is revalidated here as
            // well.
            if (reged != String.Empty)
            {
                objbrand = new VVSDirectUI.BrandLicense();

                // A loaded global registration marked true with a non-empty password is accepted
                // without calling ValidateLicense; otherwise the stored user name and serial key
                // are validated with the constructor's password.
                if (VVSDirectUI.GblVal.IxdeRoReg != null && VVSDirectUI.GblVal.IxdeRoReg.Registered != null && VVSDirectUI.GblVal.IxdeRoReg.Registered.ToLower() == "true" && VVSDirectUI.GblVal.IxdeRoReg.Password != null && VVSDirectUI.GblVal.IxdeRoReg.Password != string.Empty)
                {
                    objreg.SetValue("Registered", "true");
                    // The extend button's Click handler is attached only here, after a successful
                    // check; InitializeComponent does not wire it, so on a copy that fails both
                    // checks the button has no handler.
                    this.btnRegisternew.Click += new System.EventHandler(this.BtnRegisternew_Click);
                }
                else
                    if (objbrand.ValidateLicense(user, serialno, getpassword) == true)
                {
                    objreg.SetValue("Registered", "true");
                    this.btnRegisternew.Click += new System.EventHandler(this.BtnRegisternew_Click);
                }
                else
                {
                    string cadPrograme = (string)objreg.GetValue("CADProgram");
                    // After a failed check every top-level control is enabled; nested controls
                    // such as the online button inside groupBox5 keep their own Enabled setting.
                    foreach (Control ctrl in Controls)
                        ctrl.Enabled = true;
                }

                // Reads the value back from the registry, so only a stored value of exactly
                // "false" (lower case) clears the saved password.
                if ((string)objreg.GetValue("Registered") == "false")
                {
                    objreg.SetValue("Password", string.Empty);
                }
            }
        }

        /// <summary>
        /// Handles the extend button. dayDifPutPresent_3year returns "error", "expired" or a day
        /// count, and the serial key used in the messages is read from the application's .config
        /// file. Counts above 30 and counts from 0 to 30 each open a choice dialog; error and
        /// negative counts leave the form as it is.
        /// </summary>
        private void BtnRegisternew_Click(object sender, System.EventArgs e)
        {
            VVSDirectUI.Secure objsecure = new VVSDirectUI.Secure();
            objsecure.globalPath = regPath;
            string daydif = objsecure.dayDifPutPresent_3year();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, XmlDocument does not fetch external resources such as a DTD that
            // the config file refers to.
            doc.XmlResolver = null;
            doc.Load(VVSDirectUI.GblVal.AppPath + "\\" + VVSDirectUI.GblVal.vvsfilename + ".config");
            System.Xml.XmlNodeList list = doc.GetElementsByTagName("add");
            // Takes the first add element whose key is serialkey in any case; every add element
            // needs a key attribute or the lookup throws, and with no match the serial key stays
            // empty.
            System.Xml.XmlNode node = list.Cast<System.Xml.XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            string serialKey = string.Empty;
            if (node != null)
                serialKey = node.Attributes["value"].Value;
            StringBuilder strenter = new StringBuilder();
            if (daydif.ToLower() != "error")
            {
                // The expired dialog offers no choice to act on; after it closes, the form hides
                // and reports OK.
                if (daydif.ToLower() == "expired")
                {
                    strenter.AppendLine("Licensperioden och förlängningsläget för " + serialKey + " är nu slut. Programment har nu slutat att fungera. \"Förläng licensperiod\"");
                    frmYesNo3WPF frmYN = new frmYesNo3WPF();
                    frmYN.frmYesNo3(strenter.ToString());
                    frmYN.ShowDialog();
                    frmYN.Close();
                    this.Hide();
                    // Setting DialogResult on a form shown with ShowDialog ends its modal loop,
                    // which returns control to the caller.
                    DialogResult = DialogResult.OK;
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else if (Convert.ToInt32(daydif) > 30)
                {
                    strenter.AppendLine("Licensinformation för " + serialKey);
                    strenter.AppendLine("Nu har ni " + (Convert.ToInt32(daydif) - 30).ToString() + " dagar kvar.");
                    strenter.AppendLine("Vill ni förlänga licensperioden i förtid? Kontakta er återförsäljare.");
                    frmYesNo2WPF frmYN = new frmYesNo2WPF();
                    frmYN.frmYesNo2(strenter.ToString(), false);
                    frmYN.ShowDialog();
                    // Yes and Cancel both close with OK; only No starts an extension, and any
                    // other result leaves the form open.
                    if (frmYN.Result == BDialogResult.Yes || frmYN.Result == BDialogResult.Cancel)
                    {
                        frmYN.Close();
                        this.Hide();
                        DialogResult = DialogResult.OK;
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        return;
                    }
                    else if (frmYN.Result == BDialogResult.No)
                    {
                        frmYN.Close();
                        int day = 0;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // ExtendLicense reports both through its return value and through day; day
                        // equal to 1 also closes the form, even when the result is false.
                        bool result = VVSDirectUI.GblVal.ExtendLicense(this, ref day);
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (result)
                        {
                            string sregdate = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
                            // The new expiry is the decrypted registration date plus TotalDays
                            // days, stored in GblVal.ExpiryDate as yyyy-MM-dd text; the same
                            // dd-MM-yyyy precondition as in Load applies.
                            VVSDirectUI.GblVal.ExpiryDate = DateTime.ParseExact(VVSDirectUI.GblVal.Dycrypt(sregdate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(VVSDirectUI.GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");

                            MessageBox.Show("Licensens giltighetstid har uppdaterats." + "\nNytt Exp. Datum : " + VVSDirectUI.GblVal.ExpiryDate, VVSDirectUI.GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        if (day == 1)
                        {
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
                else if (Convert.ToInt32(daydif) <= 30 && Convert.ToInt32(daydif) >= 0)
                {
                    strenter.AppendLine("Licensperioden har gått ut. Nu har programmet övergått till förlängningsläge.");
                    strenter.AppendLine("Nu har ni " + (Convert.ToInt32(daydif)).ToString() + " dagar kvar i förlängningsläge.");
                    strenter.AppendLine("Välj något av nedansstående alternativ. \"Fortsätt i förlängningsläge\" / Förläng licensperioden");
                    frmYesNo2WPF frmYN = new frmYesNo2WPF();

                    frmYN.frmYesNo2(strenter.ToString(), true);
                    frmYN.ShowDialog();
                    if (frmYN.Result == BDialogResult.Yes || frmYN.Result == BDialogResult.Cancel)
                    {
                        frmYN.Close();
                        this.Hide();
                        DialogResult = DialogResult.OK;
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        return;
                    }
                    else if (frmYN.Result == BDialogResult.No)
                    {
                        frmYN.Close();
                        int day = 0;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        bool result = VVSDirectUI.GblVal.ExtendLicense(this, ref day);
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (result == true)
                        {
                            string sregdate = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
                            VVSDirectUI.GblVal.ExpiryDate = DateTime.ParseExact(VVSDirectUI.GblVal.Dycrypt(sregdate), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(Convert.ToDouble(VVSDirectUI.GblVal.IxdeRoReg.TotalDays)).ToString("yyyy-MM-dd");
                            MessageBox.Show("Licensens giltighetstid har uppdaterats." + "\nNytt Exp. Datum : " + VVSDirectUI.GblVal.ExpiryDate, VVSDirectUI.GblVal.vvscaption + " Förläng licenstid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Hide();
                            DialogResult = DialogResult.OK;
                        }
                        if (day == 1)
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
        /// Toggles the width between 440 and 880; any width other than 440 snaps back to 440. It
        /// then recenters with the constructor's arithmetic.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (Width == 440)
            {
                Width = 880;
            }
            else
            {
                Width = 440;
            }
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKey = e.Control;
        }

        /// <summary>
        /// Reopens the regPath key on each key release and derives the flag and password with the
        /// constructor's fallbacks, keeping both in locals.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            RegistryKey objreg = Registry.CurrentUser;
            objreg = objreg.CreateSubKey(regPath);
            string reged = (string)objreg.GetValue("Registered");
            string localpwd = String.Empty;
            if (objreg.GetValue("Registered") == null)
            {
                localpwd = (string)objreg.GetValue("Password");
                if (((string)objreg.GetValue("Password")) == null)
                {
                    localpwd = String.Empty;
                }
                reged = String.Empty;
            }
        }

        /// <summary>
        /// Marks the choice as online, hides this form and runs Form1 modally with the same
        /// password and key path; control returns here only after Form1 closes, and this form stays
        /// hidden.
        /// </summary>
        private void buttononline_Click(object sender, EventArgs e)
        {
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.IsOnlineRegistration = true;
            this.Hide();

            SecureApp.Form1 f = new Form1(getpassword, regPath);
            f.IsOnlineRegistration = this.IsOnlineRegistration;
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the online button, except that Form1 receives IsOnlineRegistration as
        /// false.
        /// </summary>
        private void linkLabeloffline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CenterToScreen();
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.IsOnlineRegistration = false;
            this.Hide();
            SecureApp.Form1 f = new Form1(getpassword, regPath);
            f.IsOnlineRegistration = this.IsOnlineRegistration;
            f.ShowDialog();

        }

        /// <summary>
        /// Wired in InitializeComponent; it disables the button before delegating, so while Form1
        /// is shown modally the button cannot start a second one.
        /// </summary>
        private void buttononline_Click_1(object sender, EventArgs e)
        {
            this.buttononline.Enabled = false;
            this.buttononline_Click(sender, e);
        }

        /// <summary>
        /// Wired in InitializeComponent; it disables the link first for the same reason as the
        /// online button before running the offline flow.
        /// </summary>
        private void linkLabeloffline_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.linkLabeloffline.Enabled = false;
            this.linkLabeloffline_LinkClicked(sender, e);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Disposes the component container, which owns toolTip1, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The extend button starts disabled and without a Click handler, the
        /// summary box starts hidden, and the form is TopMost with a centred start position; Load,
        /// KeyDown and KeyUp are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1Copy));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRegisternew = new System.Windows.Forms.Button();
            this.linkLabeloffline = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttononline = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SecureApp.Properties.Resources.VVS1;
            this.pictureBox2.Location = new System.Drawing.Point(17, 312);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(270, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // btnRegisternew
            // 
            this.btnRegisternew.Enabled = false;
            this.btnRegisternew.Location = new System.Drawing.Point(64, 228);
            this.btnRegisternew.Name = "btnRegisternew";
            this.btnRegisternew.Size = new System.Drawing.Size(177, 61);
            this.btnRegisternew.TabIndex = 30;
            this.btnRegisternew.Text = "IxdeRo VVS är Registrerad – Förläng licenstid?";
            this.btnRegisternew.UseVisualStyleBackColor = true;
            // 
            // linkLabeloffline
            // 
            this.linkLabeloffline.AutoSize = true;
            this.linkLabeloffline.Location = new System.Drawing.Point(172, 151);
            this.linkLabeloffline.Name = "linkLabeloffline";
            this.linkLabeloffline.Size = new System.Drawing.Size(88, 13);
            this.linkLabeloffline.TabIndex = 29;
            this.linkLabeloffline.TabStop = true;
            this.linkLabeloffline.Text = "Aktivera manuellt";
            this.linkLabeloffline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeloffline_LinkClicked_1);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(44, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Ingen tillgång till internet?";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.buttononline);
            this.groupBox5.Location = new System.Drawing.Point(15, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 100);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Aktivera licens";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(197, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Aktivera licens för IxdeRo VVS online";
            // 
            // buttononline
            // 
            this.buttononline.Location = new System.Drawing.Point(66, 58);
            this.buttononline.Name = "buttononline";
            this.buttononline.Size = new System.Drawing.Size(143, 23);
            this.buttononline.TabIndex = 0;
            this.buttononline.Text = "Aktivera nu";
            this.buttononline.UseVisualStyleBackColor = true;
            this.buttononline.Click += new System.EventHandler(this.buttononline_Click_1);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Location = new System.Drawing.Point(3, 24);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(297, 181);
            this.richTextBox1.TabIndex = 31;
            this.richTextBox1.Text = "IxdeRo VVS är registrerad\n\nLicense Type\t: Kommersiell licens\n\nVersion\t\t: 2.19.01" +
    "\n\nReg. Datum\t:\n\nExp. Datum\t:\n\nDagar kvar\t:\n\nLicens nummer\t:";
            this.richTextBox1.Visible = false;
            // 
            // Form1Copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(304, 376);
            this.Controls.Add(this.btnRegisternew);
            this.Controls.Add(this.linkLabeloffline);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1Copy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo License Manager";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
