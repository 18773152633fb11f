/*
 * Handles licence transfer and licence-day bookkeeping for the maintenance window. GetStartAppPath
 * finds the install folder through the UnstLogPath value in the HKLM uninstall key.
 * btnTransfer_Click either reports the export to the licence server (online) or puts licence
 * details on the clipboard and into a text file (offline). On success it marks the licence
 * unregistered and exported in HKCU, every HKEY_USERS profile, the binary .sys file and the
 * .config file. The static helpers work out remaining days from encrypted registry dates, limit
 * server checks by a stored check date and compile a small assembly that holds the day count;
 * SyncWithDatabase combines them, and all of them share regPath and GblVal.IxdeRoReg.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml;
using ObreRo;
using Microsoft.Win32;
using VVSDirectUI; 
namespace ObreRo
{
    public partial class UnInstallWindow : System.Windows.Window
    {
        private string GetStartAppPath()
        {
            String s = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // Tries the uninstall subkey for the current version first.
            String logPath=RFunct.ReadValue(Registry.LocalMachine,s+"\\"+Vars.vvsdirektVersion,"UnstLogPath");

            if (logPath == null)
            {
                // Falls back to each previous version in order and stops at the first that has
                // UnstLogPath. A read error shows a message box, and the loop continues with the
                // next version.
                for (int i = 0; i < Vars.vvsdirektVersionPrevious.Length; i++)
                {

                    try
                    {
                        logPath =
                            RFunct.ReadValue(Registry.LocalMachine,
                                             s + "\\" + Vars.vvsdirektVersionPrevious[i],
                                             "UnstLogPath");
                        if (logPath != null)
                        {
                            break;
                        }
                    }
                    catch (Exception eee)
                    {
                        System.Windows.Forms.MessageBox.Show("Error UnstLogPath " + eee.Message + " " + eee.StackTrace);
                    }
                }

            }
            // When no version has the value, or the log file is gone, EnvironmentExit is called;
            // string.Empty is returned only if that call comes back.
            if (logPath == null)
            {
                EnvironmentExit(
                    "Error: Saknar installations LOG fil. Avinstallationen misslyckades. Kontakta IxdeRo för support.");
                return string.Empty;
            }

            FileInfo file = new FileInfo(logPath);
            if (!file.Exists)
            {
                EnvironmentExit("Error: Saknar installations LOG fil. Några filer kunde inte avinstalleras. Kontakta IxdeRo för hjälp.");
                return string.Empty;
            }


            // The install folder is the directory holding the uninstall log, not the log file
            // itself.
            return file.Directory.FullName;

        }

        /// <summary>
        /// Returns true when the licence was removed from this computer. That means either the
        /// server accepted the export, or the details were copied for manual handling. Only then
        /// are the local licence records rewritten.
        /// </summary>
        private bool btnTransfer_Click()
        {
            // Start the WaitCursor
            this.Cursor = System.Windows.Input.Cursors.Wait;
            bool b = false;
            bool b1 = false;
            btn_transfer_lic.IsEnabled = false;

                VVSDirectUI.IxdeRoRegistry aIxdeRoRegistry = null;
                if (mIsNetworkAvailable)
                {
                    try
                    {
                        RegistryKey CADRegKey = Registry.CurrentUser;
                       
                        // CreateSubKey opens the key, or creates it if it is absent.
                        CADRegKey = CADRegKey.CreateSubKey(regPath);
                        string serialKey = string.Empty;
                        string sn = "IxdeRoVVS";
                        string sn1 = string.Concat(GetStartAppPath(), "\\", sn, ".sys");

                        // A missing .sys file leaves aIxdeRoRegistry null, and then only the
                        // registry can supply the serial.
                        aIxdeRoRegistry = DeserialiseObject<VVSDirectUI.IxdeRoRegistry>(sn1);
                        // The serial from the registry is preferred; the one in the .sys file is
                        // used only when the registry has none.
                        if (CADRegKey.GetValue("SerialKey") != null)
                        {
                            serialKey = (string)CADRegKey.GetValue("SerialKey");

                        }
                        else
                        {
                            try
                            {
                                if (aIxdeRoRegistry != null)
                                    serialKey = aIxdeRoRegistry.SerialKey;
                            }
                            catch (Exception)
                            {
                            }
                        }


                        VVSDirectUI.GetLicenseBL aGetLicenseBL = new VVSDirectUI.GetLicenseBL();

                        string response = aGetLicenseBL.export(serialKey);

                        // A non-numeric response throws FormatException and falls to the catch
                        // below. A null response converts to 0, which is treated as failure.
                        int i = Convert.ToInt32(response);

                        // Any non-zero reply counts as success. The log shows the freed serial,
                        // and the finish panel replaces the offline panel.
                        if (i != 0)
                        {
                            this.Cursor = System.Windows.Input.Cursors.Arrow;
                            RichTextLog.Document.Blocks.Clear();
                            AppendToRichTextBox(RichTextLog, "Avregistrering av IxdeRo VVS har genomförts.\nIxdeRo licensen på denna dator är borttagen. Nu kan ni installera och registrera denna licens av IxdeRo VVS Serial no: "+
                                serialKey + " på annan dator. ");
                            
                            b1 = true;
                            b = true;
                            StackPanelFinishTransferlt.Visibility = Visibility.Hidden;
                            StackPanelFinishTransfer.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RichTextLog.Document.Blocks.Clear();
                            AppendToRichTextBox(RichTextLog, "");
                       }
                    }
                    catch (Exception exception1)
                    {
                        this.Cursor = System.Windows.Input.Cursors.Arrow;

                        RichTextLog.Document.Blocks.Clear();
                        AppendToRichTextBox(RichTextLog, "Error data not sent to server " + exception1.Message);
                    }

                }
                else
                {
                    // Offline path: the licence details go to the clipboard and to License
                    // info.txt. This counts as removed although the server was not contacted.
                    try
                    {
                        setclipboard();
                        RichTextLog.Document.Blocks.Clear();
                        AppendToRichTextBox(RichTextLog, "IxdeRo VVS licens är bortagen från denna dator." + "\n" +"Skicka licens uppgifter(urklipp eller som fil) till registrera@licens.example. Hanteringen sker manuellt och kan ta upp till 2 arbetsdagar.");
                        b = true;
                        this.Cursor = System.Windows.Input.Cursors.Arrow;
                    }
                    catch (Exception exception2)
                    {
                        this.Cursor = System.Windows.Input.Cursors.Arrow;
                        RichTextLog.Document.Blocks.Clear();
                        AppendToRichTextBox(RichTextLog, "Error copy to clipboard " + exception2.Message);
                    }

                }
      
            // These four values are written to HKCU and then to each HKEY_USERS profile.
            // IsExportedInAllUser later reads the same Exported value.
            if (b)
            {
                RegistryKey CADRegKey = Registry.CurrentUser;
                CADRegKey = CADRegKey.CreateSubKey(regPath);
                CADRegKey.SetValue("Registered", "false");
                CADRegKey.SetValue("Password", string.Empty);
                CADRegKey.SetValue("Black", "True");
                CADRegKey.SetValue("Exported", "True");
                RegistryKey registryKey = Registry.Users;
                string[] usernames = registryKey.GetSubKeyNames();
                foreach (string ss in usernames)
                {
                    RegistryKey userKey = null;
                    try
                    {
                        // OpenSubKey does not create keys, so only profiles that already hold
                        // regPath are changed. Errors are ignored one profile at a time.
                        userKey = registryKey.OpenSubKey(string.Concat(ss, @"\", regPath), true);
                    }
                    catch { }
                    if (userKey != null)
                    {
                        try
                        {
                            userKey.SetValue("Registered", "false");
                            userKey.SetValue("Password", string.Empty);
                            userKey.SetValue("Black", "True");
                            userKey.SetValue("Exported", "True");
                        }
                        catch { }
                    }
                }
                // The .sys file is rewritten only when it was read, which happens only on the
                // online path. It is saved under Vars.vvsfilename, which may differ from the name
                // it was read from.
                if (aIxdeRoRegistry != null)
                {
                    aIxdeRoRegistry.Registered = "false";
                    aIxdeRoRegistry.Password = string.Empty;
                    aIxdeRoRegistry.Black = "true";
                    aIxdeRoRegistry.WindowsUserName = string.Concat(Environment.UserDomainName, @"\",
                                                                       Environment.UserName);
                    SerialiseObject<VVSDirectUI.IxdeRoRegistry>(aIxdeRoRegistry,
                        string.Concat(GetStartAppPath(), @"\", Vars.vvsfilename, ".sys"));
                }
                // Requires the .config file in IxdeRoInstallationpath to contain add entries keyed
                // registered and exported (case-insensitive), and every add must carry a key
                // attribute; otherwise the lookup throws.
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(string.Concat(this.IxdeRoInstallationpath, @"\", Vars.vvsfilename, ".config"));
                XmlNodeList xmlNodeLists = xmlDocument.GetElementsByTagName("add");
                XmlNode xmlNodes = (
                    from XmlNode n in xmlNodeLists.Cast<XmlNode>()
                    where n.Attributes["key"].Value.ToLower() == "registered"
                    select n).FirstOrDefault<XmlNode>();
                xmlNodes.Attributes["value"].Value = "false";
                XmlNode xmlNodes1 = (
                    from XmlNode n in xmlNodeLists.Cast<XmlNode>()
                    where n.Attributes["key"].Value.ToLower() == "exported"
                    select n).FirstOrDefault<XmlNode>();
                xmlNodes1.Attributes["value"].Value = "true";
                xmlDocument.Save(string.Concat(this.IxdeRoInstallationpath, @"\", Vars.vvsfilename, ".config"));
            }
            return b;
        }
        public IxdeRoRegistry IxdeRoReg { get; set; }
        /// <summary>
        /// Returns default(T) when the file is missing or BinaryFormatter fails; a failure is also
        /// shown in a message box. The stream is closed in every case.
        /// </summary>
        public T DeserialiseObject<T>(string ufilename)
        {

            if (!File.Exists(ufilename))
            {
                return default(T);
            }

            FileStream _fileStram = new FileStream(ufilename, System.IO.FileMode.Open);
            T deserialiseObject = default(T); ;
            try
            {
                IFormatter formatter = new BinaryFormatter();
                _fileStram.Position = 0;
                deserialiseObject = (T)formatter.Deserialize(_fileStram);
            }
            catch (Exception eee)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + eee.Message, "IxdeRo VVS Licens flytt");
            }
            finally
            {
                _fileStram.Close();
            }
            return deserialiseObject;
        }
        /// <summary>
        /// Removes any existing file first. A failed delete is reported, and writing still goes
        /// ahead because FileMode.Create truncates. Serialization errors are shown, not thrown, and
        /// can leave a partly written file. An exception from the FileStream constructor
        /// propagates.
        /// </summary>
        public static void SerialiseObject<T>(T ObjectTo, string ufilename)
        {

            try
            {
                if (File.Exists(ufilename))


                    File.Delete(ufilename);
            }
            catch (Exception eee)
            {
                System.Windows.Forms.MessageBox.Show("Serialise Error : " + ufilename + " " + eee.Message, "IxdeRo VVS Licens flytt");
            }
            FileStream _fileStram = new FileStream(ufilename, System.IO.FileMode.Create);
            try
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(_fileStram, ObjectTo);

            }
            catch (Exception eee)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + eee.Message, "IxdeRo VVS Licens flytt");
            }
            finally
            {
                _fileStram.Flush();
                _fileStram.Close();
            }
        }
        private void setclipboard()
        {


            RegistryKey ca = Registry.CurrentUser;
            // CreateSubKey makes the key if absent. Missing values read as null and appear as
            // empty text after each label.
            ca = ca.CreateSubKey(regPath);

            string uname = (string)ca.GetValue("UserName");
            string cname = (string)ca.GetValue("CompanyName");
            string serialno = (string)ca.GetValue("SerialKey");
            string email = (string)ca.GetValue("Email");
            string phone = (string)ca.GetValue("Phone");
            string address = (string)ca.GetValue("Address");
            string registered = (string)ca.GetValue("Registered");
            string cadprog = (string)ca.GetValue("CADProgram");
            string pkey = (string)ca.GetValue("Password");

            StringBuilder output = new StringBuilder();

            output.AppendLine("Skicka registeringstexten till registrera@licens.example");
            output.AppendLine(" ");
            output.AppendLine("User Name : " + uname);
            output.AppendLine(" ");
            output.AppendLine("Company Name : " + cname);
            output.AppendLine(" ");

            output.AppendLine("Email : " + email);
            output.AppendLine(" ");
            output.AppendLine("Phone No. : " + phone);
            output.AppendLine(" ");
            output.AppendLine("Address : " + address);
            output.AppendLine(" ");
            
            output.AppendLine("Serial Key : " + serialno);
            output.AppendLine(" ");
            output.AppendLine("CAD Product Name : " + cadprog);
            output.AppendLine(" ");
            
            // The hardware serial and adapter address identify this computer in the text sent for
            // manual handling.
            output.AppendLine("Hardware Serial : " + GetHardDiskSerial().Trim());
            output.AppendLine(" ");
            output.AppendLine("Mac Address : " + GetMACAddress().Trim());
            output.AppendLine(" ");
            output.AppendLine("Application : IxdeRoVVS");
            output.AppendLine(" ");
            output.AppendLine("ProductKey : " + pkey);
            output.AppendLine(" ");


            // The same text goes to the clipboard and to License info.txt in the install folder,
            // overwriting any earlier file.
            System.Windows.Forms.Clipboard.SetText(output.ToString());

            using (FileStream file = new FileStream(GetStartAppPath() + "\\License info.txt", FileMode.Create))

            using (StreamWriter sw = new StreamWriter(file))
            {
                sw.Write(output.ToString());
            }


        }
        /// <summary>
        /// Takes the MacAddress of the first IP-enabled adapter that WMI lists, with colons
        /// removed. Returns empty when no adapter is IP-enabled.
        /// </summary>
        public string GetMACAddress()
        {
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            string MACAddress = string.Empty;
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (MACAddress.Equals(string.Empty))
                {
                    if (Convert.ToBoolean(mo["IPEnabled"]))
                        MACAddress = mo["MacAddress"].ToString();
                    mo.Dispose();
                }
                MACAddress = MACAddress.Replace(":", string.Empty);
            }
            return MACAddress;
        }
        /// <summary>
        /// Returns the first drive whose SerialNumber is not null. A null makes ToString throw,
        /// which is swallowed, and the loop moves on. Returns empty when no drive has one.
        /// </summary>
        public string GetHardDiskSerial()
        {
            String wmiClass = "Win32_DiskDrive",
            wmiProperty = "SerialNumber",
            value = "";

            System.Management.ManagementClass mgmtClass = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection returnCollection = mgmtClass.GetInstances();
            foreach (System.Management.ManagementObject obj in returnCollection)
            {

                if (value == "")
                {
                    try
                    {
                        value = obj[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return value;
        }
        private void btn_transfer_lic_Click(object sender, RoutedEventArgs e)
        {
            if (!Vars.IsManualExport)
            {
                btnSaveFinishTransfer.Visibility = Visibility.Hidden;
                btnTransfer_Click();
                
                ShowBackButton();
            }
        }
        /// <summary>
        /// Days left = TotalDays minus days since the decrypted RegisteredDate. Example: 30 total
        /// and registered 10 days ago gives "20"; registered 40 days ago gives "-10". The result is
        /// "Error" when the stored last-use or registration date lies in the future. Use is
        /// overwritten with today's encrypted date in both the registry and IxdeRoReg before those
        /// checks, so it changes even when "Error" is returned.
        /// </summary>
        public static string dayDifPutPresent(string abc)
        {
            DateTime currdate = DateTime.Now;
            string today = currdate.ToString("dd-MM-yyyy");
            GblVal.AppendLog("string today = " + today);
            // Formatting today and parsing it back drops the time of day, so the subtractions give
            // whole days.
            DateTime currdatetm = DateTime.ParseExact(today, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            RegistryKey CADRegKey = Microsoft.Win32.Registry.CurrentUser;
            CADRegKey = CADRegKey.CreateSubKey(abc);
            // RegisteredDate and TotalDays come from GblVal.IxdeRoReg first and fall back to the
            // registry key only when empty.
            if (VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate == null || VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate == string.Empty)
            {
                VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate = (string)CADRegKey.GetValue("RegisteredDate");
            }
            string Install = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
            GblVal.AppendLog("string Install = " + Install);

            DateTime installdatetm = DateTime.ParseExact(GblVal.Dycrypt(Install), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan daydifference = currdatetm.Subtract(installdatetm);
            int toatlinstalldays = (int)daydifference.TotalDays;
            string use = (string)CADRegKey.GetValue("Use");
            GblVal.AppendLog("string Use = " + use);
            DateTime intusedatetm = DateTime.ParseExact(GblVal.Dycrypt(use), "dd-MM-yyyy", CultureInfo.InvariantCulture);
            TimeSpan daydifference1 = currdatetm.Subtract(intusedatetm);
            int toataluseddays = (int)daydifference1.TotalDays;
            CADRegKey.SetValue("Use", GblVal.Encrypt(today));
            GblVal.IxdeRoReg.Use = GblVal.Encrypt(today);
            use = (string)CADRegKey.GetValue("Use");
            GblVal.AppendLog("after save use value in registry = " + use + ", value in sysfile = " + GblVal.IxdeRoReg.Use);

            if (VVSDirectUI.GblVal.IxdeRoReg.TotalDays == null || VVSDirectUI.GblVal.IxdeRoReg.TotalDays == string.Empty)
            {
                VVSDirectUI.GblVal.IxdeRoReg.TotalDays = (string)CADRegKey.GetValue("TotalDays");
            }
            int totaldaysnum = Convert.ToInt32(VVSDirectUI.GblVal.IxdeRoReg.TotalDays);
            if (toataluseddays < 0)
            {
                return "Error";
            }
            if (toatlinstalldays < 0)
            {
                return "Error";
            }
            else if (toatlinstalldays >= 0 && toatlinstalldays <= totaldaysnum)
            {
                string TimeValue = Convert.ToString(totaldaysnum - toatlinstalldays);
                return TimeValue;
            }
            else
            {
                return Convert.ToString(totaldaysnum - toatlinstalldays);
            }
        }
        /// <summary>
        /// Decides whether a server check is due. With no stored LicenseCheckedDate it stamps today
        /// and returns true. Otherwise it also runs dayDifPutPresent, which updates Use. An "Error"
        /// result re-stamps the date and returns true. Otherwise it returns true and re-stamps only
        /// when at least one day has passed. Example: checked yesterday gives 1, so true; checked
        /// today gives 0, so false.
        /// </summary>
        public static bool CheckLicense10Days(string abc)
        {

            RegistryKey CADRegKey = Microsoft.Win32.Registry.CurrentUser;
            CADRegKey = CADRegKey.CreateSubKey(abc);
            object oo = CADRegKey.GetValue("LicenseCheckedDate");
            if (oo != null)
            {
                string olddate = (string)CADRegKey.GetValue("LicenseCheckedDate");
                // The stored date uses the "dd-MMM-yyyy" format, lowercased, and is parsed with
                // the current culture, so month abbreviations depend on that culture.
                DateTime thefirstdate = DateTime.ParseExact(olddate, "dd-MMM-yyyy", CultureInfo.CurrentCulture);
                DateTime todaydate1 = DateTime.ParseExact(DateTime.Now.ToString("dd-MM-yyyy"), "dd-MM-yyyy", CultureInfo.CurrentCulture);
                TimeSpan daydifference1 = todaydate1.Subtract(thefirstdate);
                int toatdays = (int)daydifference1.TotalDays;
                string totaldays = dayDifPutPresent(abc);
                if (totaldays.ToLower() == "error")
                {
                    CADRegKey.SetValue("LicenseCheckedDate", System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                    return true;
                }
                else
                {
                    int acceptnoofdays = 1;
                    if (toatdays >= acceptnoofdays)
                    {
                        CADRegKey.SetValue("LicenseCheckedDate", System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                CADRegKey.SetValue("LicenseCheckedDate", System.DateTime.Now.ToString("dd-MMM-yyyy").ToLower());
                return true;
            }

        }
        /// <summary>
        /// Compiles a class library to GblVal.AppPath plus vvsfilename plus "Cls.dll". It holds
        /// TotalDays as a string constant and two empty arrays, so GblVal.AppPath must be set
        /// first. Compile errors are collected into an InvalidOperationException.
        /// </summary>
        public static void GenerateTotalDays(string totaldays)
        {
            // Backslashes and quotes are escaped so the value stays inside the generated string
            // literal. Example: a"b becomes a\"b; null becomes an empty string.
            string safeTotalDays = (totaldays ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            string template =
                string.Concat("using System;namespace IxdeRo{public static class IxdeRoCls{",
                              "     public static string TotalDays = \"" + safeTotalDays + "\";",
                              "     public static int[] Sd_Ids = new int[] { };",
                              "     public static string[] Sd_Ids_Version = new string[] { };",
                              "}}");



            // Compile our code
            Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
            System.CodeDom.Compiler.CompilerParameters parameters = new System.CodeDom.Compiler.CompilerParameters();

            // Start building the assembly that will be produced
            parameters.GenerateInMemory = false;
            parameters.GenerateExecutable = false;
            parameters.OutputAssembly = GblVal.AppPath + @"\" + GblVal.vvsfilename + "Cls.dll";
            System.CodeDom.Compiler.CompilerResults results = provider.CompileAssemblyFromSource(parameters, new string[] { template });
            if (results.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();

                foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                {
                    sb.AppendLine(String.Format("Error ({0}): {1}", error.ErrorNumber, error.ErrorText));
                }

                throw new InvalidOperationException(sb.ToString());
            }
        }

        /// <summary>
        /// Loads the .config and .sys files beside cfg and also sets GblVal.AppPath to that folder
        /// for GenerateTotalDays. TotalDays is refreshed only when registered is exactly "true",
        /// yet it is written to the registry at the end in every case.
        /// </summary>
        private void SyncWithDatabase(string abc,string registered, FileInfo cfg)
        {

            
            RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(abc);

            // Keeps the TotalDays value held at entry, for the offline case below.
            string datetimelastconcheck = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;
         

            XmlDocument xmldoc = new XmlDocument();
            GblVal.AppPath = cfg.Directory.FullName;
            xmldoc.Load(cfg.Directory.FullName + @"\" + Vars.vvsfilename + @".config");
            VVSdirektUI.RegisterBL registerBL = new VVSdirektUI.RegisterBL();
            registerBL.DeSerialise(cfg.Directory.FullName + @"\" + Vars.vvsfilename + @".sys");
            XmlNodeList xmlnodelst = xmldoc.GetElementsByTagName("add");
            XmlNode xmlnode = (from XmlNode n in xmlnodelst.Cast<XmlNode>()
                               where n.Attributes["key"].Value.ToLower() == "totaldays"
                               select n).FirstOrDefault();

            if (registered == "true")
            {
                
                bool isSetdatedb = false;
                VVSDirectUI.GetLicenseBL aGetLicenseBL = new VVSDirectUI.GetLicenseBL();

                // This default is replaced on every branch below.
                string totaldays = "30";
                if (aGetLicenseBL.IsNetworkAvailable())
                {
                    // CheckLicense10Days stamps its check date and, through dayDifPutPresent, the
                    // Use date as a side effect.
                    if (CheckLicense10Days(abc))
                    {
                        if (!aGetLicenseBL.IsAddressAvailable())
                        {
                            // When the server address can't be reached, a dialog is shown and the
                            // locally held TotalDays is kept.
                            VVSDirectUI.frmIsAddress aa = new VVSDirectUI.frmIsAddress();
                            aa.ShowDialog();
                            totaldays = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;
                        }
                        else
                        {
                            // Fetches the day count from the server, records the sync date,
                            // regenerates the assembly and reports the licence as used.
                            totaldays = aGetLicenseBL.gettotaldays(GblVal.IxdeRoReg.SerialKey);
                            string toaldayslocalsaved = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;

                            regkey.SetValue("LastDatesyncwithDatabase", System.DateTime.Now.ToString("yyyy-MM-dd"));
                            
                            if (toaldayslocalsaved != totaldays)
                            {
                                isSetdatedb = true;
                            }
                            GenerateTotalDays(totaldays);

                            updateSubscriptions(GblVal.IxdeRoReg.SerialKey);
                            if (isSetdatedb)
                            {
                                string testdt = VVSDirectUI.GblVal.IxdeRoReg.RegisteredDate;
                                DateTime regdt11 = DateTime.ParseExact(GblVal.Dycrypt(testdt), "dd-MM-yyyy",
                                                                       CultureInfo.InvariantCulture);
                                DateTime b = regdt11.AddDays(Convert.ToDouble(totaldays));

                                string sqldate = b.ToString("yyyy-MM-dd");
                            }
                        }
                    }
                    else
                    {
                        totaldays = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;
                    }
                }
                else
                {
                    totaldays = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;
                    // Regenerates the assembly from the value held at entry when the current value
                    // is null.
                    if (totaldays == null && datetimelastconcheck != null && datetimelastconcheck != string.Empty)
                    {
                        GenerateTotalDays(datetimelastconcheck);
                        totaldays = datetimelastconcheck;
                    }
                }

                // A changed day count is stored in IxdeRoReg, the .config file and the .sys file
                // together. This requires a totaldays add entry in the .config file.
                if (totaldays != VVSDirectUI.GblVal.IxdeRoReg.TotalDays)
                {
                    VVSDirectUI.GblVal.IxdeRoReg.TotalDays = totaldays;
                    xmlnode.Attributes["value"].Value = VVSDirectUI.GblVal.IxdeRoReg.TotalDays;                   
                    xmldoc.Save(cfg.Directory.FullName + @"\" + Vars.vvsfilename + @".config");
                    registerBL.Serialise(cfg.Directory.FullName + @"\" + Vars.vvsfilename + @".sys",
                                         VVSDirectUI.GblVal.IxdeRoReg);
                }
            }

            regkey.SetValue("TotalDays", VVSDirectUI.GblVal.IxdeRoReg.TotalDays);
        }

        /// <summary>
        /// Sends the serial with the fixed status "License Used"; SyncWithDatabase ignores the
        /// returned text.
        /// </summary>
        public static string updateSubscriptions(string serialkey)
        {
            VVSDirectUI.GetLicenseBL aGetLicenseBL = new VVSDirectUI.GetLicenseBL();

            return aGetLicenseBL.updateSubscriptions(serialkey, "License Used");
        }
    }
}
