/*
 * Shows the CAD entries from Vars.acadList as single-choice items next to an installation folder
 * box, and keeps the choice and the folder in step with the shared Vars state. On load it reads
 * registration and earlier-install values from the current user's registry to pick the folder and
 * possibly lock it, then rebuilds the list and restores earlier choices from Vars.checkedIndex.
 * Choosing an entry re-reads the registration state, decides whether the folder stays editable,
 * checks a minimum build for some entries, asks the main window to show its retry prompt if a
 * matching process is running, and enables the shared Next button. Unloading writes the folder and
 * the checked positions back to Vars.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using VVSdirektUI;
using Microsoft.Win32;
using System.Diagnostics.Eventing;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_AcadList.xaml
    /// </summary>
    public partial class UI_AcadList : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Next button owned by the hosting window; this control only switches its IsEnabled,
        /// depending on whether an entry is chosen.
        /// </summary>
        private System.Windows.Controls.Button MainWindow_btn_Next;
        public UI_AcadList(System.Windows.Controls.Button btn_Next)
        {
            InitializeComponent();
            MainWindow_btn_Next = btn_Next;
        }
        private void btn_Browse_Click(object sender, RoutedEventArgs e)
        {
            // If the dialog is cancelled, both Vars.IxdeRopath and the text box keep their old
            // values.
            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.Description = "Select installation Folder";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Vars.IxdeRopath = dialog.SelectedPath;
                this.txt_path.Text = Vars.IxdeRopath;
            }
            
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Only a value equal to "true", ignoring case, counts as registered here; null or any
            // other text skips the earlier-install lookup entirely.
            Vars.AlreadyRegistered = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
           
            if (Vars.AlreadyRegistered != null &&Vars.AlreadyRegistered.ToLower()== "true")
            {
                // Tries the value named by the current version under Software, then the last three
                // elements of vvsdirektVersionPrevious from the end backwards, stopping at the
                // first non-empty value; the array needs at least three elements or the indexing
                // throws.
                string data= RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, "Software", Vars.vvsdirektVersion);
                if (data == null || data == string.Empty)
                {
                    data = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, "Software", Vars.vvsdirektVersionPrevious[Vars.vvsdirektVersionPrevious.Length - 1]);
                    if (data == null || data == string.Empty)
                    {
                        data = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, "Software", Vars.vvsdirektVersionPrevious[Vars.vvsdirektVersionPrevious.Length - 2]);

                        if (data == null || data == string.Empty)
                        {
                            data = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, "Software", Vars.vvsdirektVersionPrevious[Vars.vvsdirektVersionPrevious.Length - 3]);
              
                        }
                           
                    }
                       
                }
             
                if (data != null && data != string.Empty)
                {
                    // A non-empty result later overrides the displayed folder and locks the folder
                    // controls.
                    Vars.UnInstalledIxdeRoPath = new DirectoryInfo(data).FullName;
                   
                }

            }
              // The HKLM key is opened only to test that it exists and is closed at once. If it is
              // absent or the user's Install value is missing, Vars.IxdeRopath is cleared;
              // otherwise Vars.IxdeRopath keeps whatever it already held, and the Install value
              // read here serves only as this test.
              string baseKey = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(baseKey);
                if (key != null) key.Close();
                string IxdeRopath = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");
                if (key == null || IxdeRopath == null)
            {
                Vars.IxdeRopath = string.Empty;
            }

            if (Vars.IxdeRopath != "")
            {
                // The Replace chain runs in order: a bare "\IxdeRo VVS\" segment becomes the Ver2
                // form, which the next Replace turns into Ver4, so the bare, Ver2 and Ver3
                // segments all end as "\IxdeRo VVS Ver4\".
                txt_path.Text = new DirectoryInfo(Vars.IxdeRopath).FullName.Replace("\\IxdeRo VVS\\", "\\IxdeRo VVS Ver2\\").Replace("\\IxdeRo VVS Ver2\\", "\\IxdeRo VVS Ver4\\").Replace("\\IxdeRo VVS Ver3\\", "\\IxdeRo VVS Ver4\\");
                if (Vars.UnInstalledIxdeRoPath != null&& Vars.UnInstalledIxdeRoPath!= string.Empty)
                {
                    txt_path.Text = new DirectoryInfo(Vars.UnInstalledIxdeRoPath).FullName.Replace("\\IxdeRo VVS\\", "\\IxdeRo VVS Ver2\\").Replace("\\IxdeRo VVS Ver2\\", "\\IxdeRo VVS Ver4\\").Replace("\\IxdeRo VVS Ver3\\", "\\IxdeRo VVS Ver4\\");
                    // An earlier install path found in the registry wins over Vars.IxdeRopath and
                    // cannot be changed on this page.
                    btn_Browse.IsEnabled = false;
                    txt_path.IsEnabled = false;
                }
            }
            else
            {
                // Default folder when none is known: ProgramData, "IxdeRo", the caption, then "
                // Ver4" appended after FullName normalises the rest.
                txt_path.Text = new DirectoryInfo(Vars.ProgramData +"\\IxdeRo\\"+ Vars.vvscaption).FullName +" Ver4";
            }
            // Cleared first so that loading the control again does not duplicate entries; each
            // entry is a string array whose display name is element 0.
            chklbx.Items.Clear();
            if (Vars.acadList != null)
            {
                foreach (string[] ar in Vars.acadList)
                {
                    ListViewitemClass item = new ListViewitemClass();  
 
                    item.checkedsts = false;

                    // Underscores are doubled so that WPF access-key handling shows them literally
                    // instead of treating the first one as a mnemonic marker.
                    item.contentText = ar[0].Replace("_", "__");
                    chklbx.Items.Add(item);

                }
            }


            
            // Restores the positions saved by UserControl_Unloaded or CheckBox_Checked; each
            // stored index must lie inside the list just rebuilt, or the indexer throws. Setting
            // checkedsts raises PropertyChanged, so bound items show as checked.
            if (Vars.checkedIndex.Count > 0)
            {

                foreach (int i in Vars.checkedIndex)
                {
                    ListViewitemClass lv = (ListViewitemClass)chklbx.Items[i];
                    lv.checkedsts = true;
                }
            }
         }

        /// <summary>
        /// Saves the folder text. Outside repair mode it also saves the positions of all checked
        /// items so UserControl_Loaded can restore them; in repair mode Vars.checkedIndex keeps its
        /// previous contents.
        /// </summary>
        public void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.txt_path.Text != "")
            {
                Vars.IxdeRopath = txt_path.Text;
            }
            else
            {
                Vars.IxdeRopath = "";
            }
            if (Vars.IsRepairMode == InstallMode.Repair)
            {
                
            }
            else
            {

                Vars.checkedIndex = new System.Collections.ArrayList();
                for (int index = 0; index < chklbx.Items.Count; index++)
                {
                    ListViewitemClass lv = (ListViewitemClass)chklbx.Items[index];
                    if (lv.checkedsts == true)
                    {
                        Vars.checkedIndex.Add(index);
                    }
                }
            }
            

        }
        /// <summary>
        /// Accepts a drive letter or a leading backslash followed by one backslash or by
        /// backslash-led segments free of / : * ? &lt; &gt; " |; for example "C:\" and "C:\Temp"
        /// match, while "C:" alone and "Temp" do not.
        /// </summary>
        private bool IsValidPath(string path)
        {
            Regex r = new Regex(@"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$");
            return r.IsMatch(path);
        }

        /// <summary>
        /// The sender is a RadioButton, so one click checks one entry; this handler also clears the
        /// other entries, refreshes the folder lock, records the checked position and gates the
        /// Next button.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.RadioButton cb = (System.Windows.Controls.RadioButton)sender;

            if (cb.IsChecked == true)
            {

                for (int index = 0; index < chklbx.Items.Count; index++)
                {
                    ListViewitemClass lv = (ListViewitemClass)chklbx.Items[index];
                    // This is a reference comparison on object, so an entry stays checked only
                    // when the button's Content is the same string instance as that item's
                    // contentText.
                    if (cb.Content != (object)lv.contentText)
                    {
                        lv.checkedsts = false;
                    }

                }
                
                try
                {
                    // A failure to read the .sys file in the chosen folder is only reported in a
                    // message box; the rest of the handler still runs.
                    VVSdirektUI.RegisterBL RegBl = new VVSdirektUI.RegisterBL();                 
                    RegBl.DeSerialise(Vars.IxdeRopath + @"\" + "IxdeRoVVS.sys");

                }
                catch (Exception e1)
                {
                    System.Windows.MessageBox.Show("Class.TranferLicBL.DeSerialise " + e1.Message + " " + e1.StackTrace);

                }

                Vars.RegisteredProductName = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "CADProgram");
                Vars.AlreadyRegistered = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Registered");
                // When already registered and a different product is chosen, the folder becomes
                // read-only; otherwise it becomes editable. The two checks below can override this
                // result.
                if ((string)cb.Content != Vars.RegisteredProductName && Vars.AlreadyRegistered == "true")
                {
                    txt_path.IsReadOnly = true;
                    btn_Browse.IsEnabled = false;
                }
                else
                {
                    txt_path.IsReadOnly = false;
                    btn_Browse.IsEnabled = true;
                    
                }
                // When registered with a known earlier install path, the folder is disabled. When
                // not registered, it is fully editable.
                if (Vars.AlreadyRegistered != null && Vars.AlreadyRegistered == "true")
                {
                    if (Vars.UnInstalledIxdeRoPath != null && Vars.UnInstalledIxdeRoPath != string.Empty)
                    {
                        btn_Browse.IsEnabled = false;
                        txt_path.IsEnabled = false;
                    }
                }
                else
                {

                 
                        txt_path.IsReadOnly = false;
                        btn_Browse.IsEnabled = true;
                        txt_path.IsEnabled = true;
                    
                }
                // Same existence test as in UserControl_Loaded: a missing HKLM key or a missing
                // Install value unlocks the folder whatever was decided above.
                string baseKey = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(baseKey);
                if (key != null) key.Close();
                string IxdeRopath = RFunct.ReadValue(Microsoft.Win32.Registry.CurrentUser, Vars.HKEY_CURRENT_USER_SETTINGS, "Install");
                if (key == null || IxdeRopath == null)
                {
                    txt_path.IsReadOnly = false;
                    btn_Browse.IsEnabled = true;
                    txt_path.IsEnabled = true;
                }
    

            }


            if (Vars.IsRepairMode == InstallMode.Repair)
            {
                
            }
            else
            {
                // Rebuilt here as in UserControl_Unloaded, so the entry read below is the one just
                // clicked; in repair mode the stored positions are used unchanged.
                Vars.checkedIndex = new System.Collections.ArrayList();
                for (int index = 0; index < chklbx.Items.Count; index++)
                {
                    ListViewitemClass lv = (ListViewitemClass)chklbx.Items[index];
                    if (lv.checkedsts == true)
                    {
                        Vars.checkedIndex.Add(index);
                    }
                }
            }
                        
            if( Vars.checkedIndex.Count != 0)
            {
               
                // Reads the first checked entry. Element 0 is its name, element 2 holds a language
                // tag such as ":ENG" or ":SVE", and element 3, if present, is a dotted version
                // string that new Version throws on if it is malformed.
                string[] ar = (string[])Vars.acadList[Convert.ToInt32(Vars.checkedIndex[0])];

               string valprocename = string.Empty;
                if (Convert.ToString( ar[0]).ToLower().Contains("progecad"))
                {

                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine("Installation av IxdeRo VVS har avbrutits.");
                    msg.AppendLine("");
                    msg.AppendLine("Ni har en tidig version av progeCAD 2018 - Eng installerad.");
                    msg.AppendLine("");
                    msg.AppendLine("IxdeRo VVS fungera endast på version 18.0.8.42 eller senare.");
                    msg.AppendLine("Vänligen avbryt installation av IxdeRo VVS och uppdatera progeCAD.");
                    msg.AppendLine("Efter att hela uppdateringen är slutförd samt att ni har startat progeCAD minst en gång statar ni åter installationen av IxdeRo VVS.");
                    StringBuilder msg2 = new StringBuilder();
                    msg2.AppendLine("Installation av IxdeRo VVS har avbrutits.");
                    msg2.AppendLine("");
                    msg2.AppendLine("Ni har en tidig version av progeCAD 2018 - SVE installerad.");
                    msg2.AppendLine("");
                    msg2.AppendLine("IxdeRo VVS fungera endast på version 18.0.8.13 eller senare.");
                    msg2.AppendLine("Vänligen avbryt installation av IxdeRo VVS och uppdatera progeCAD.");
                    msg2.AppendLine("Efter att hela uppdateringen är slutförd samt att ni har startat progeCAD minst en gång statar ni åter installationen av IxdeRo VVS.");
                    if (Convert.ToString(ar[0]).ToLower().Contains("2018"))
                    {
                        if (ar.Length > 3 && Convert.ToString(ar[3]) != null)
                        {
                            
                            Version testVer = new Version(Convert.ToString(ar[3]));

                            if (Convert.ToString(ar[2]).ToUpper().Contains(":ENG"))
                            {
                                Version goodVer = new Version("18.0.8.42");
                                if (testVer < goodVer)
                                {
                                    System.Windows.MessageBox.Show(msg.ToString());
                                    System.Environment.Exit(0);
                                }
                            }
                            else if (Convert.ToString(ar[2]).ToUpper().Contains(":SVE"))
                            {
                                Version goodVer = new Version("18.0.8.13");
                                if (testVer < goodVer)
                                {

                                    System.Windows.MessageBox.Show(msg2.ToString());
                                    System.Environment.Exit(0);
                                }
                            }


                        }

                    }
                    // Names with one of the listed years map to "pcad" and any other to "icad"; a
                    // name matching none of the three branches leaves the process name empty.
                    if (Convert.ToString(ar[0]).ToLower().Contains("2017") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2018") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2019") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2020") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2021") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2022") ||
                   Convert.ToString(ar[0]).ToLower().Contains("2024"))
                        valprocename = "pcad";
                    else
                        valprocename = "icad";
                }
                else if (Convert.ToString(ar[0]).ToLower().Contains("seltevel"))
                {
                    valprocename = "seltevel";
                }
                else if (Convert.ToString(ar[0]).ToLower().Contains("autocad"))
                {
                    valprocename = "acad";

                }
                // ProcessName has no extension and == is case-sensitive, so only processes named
                // exactly "pcad", "icad", "seltevel" or "acad" are found.
                Process[] pname = Process.GetProcesses().Where(p => p.ProcessName == valprocename).ToArray();
  
                

                if (pname.Length > 0)
                {
                    MainWindow.getInstance().showRetry();
                }
                // Next is enabled even when a matching process was found; the retry prompt shown
                // by the main window is left to handle that case.
                MainWindow_btn_Next.IsEnabled = true;
                Vars.IxdeRopath = txt_path.Text.ToString();
            }
            else
                MainWindow_btn_Next.IsEnabled = false;


        }

       

        /// <summary>
        /// Normalises typed paths: every pair of backslashes becomes one, a leading "\\" share
        /// prefix is restored, and a trailing backslash is added. For example, "\\srv\\share"
        /// becomes "\srv\share", then "\\srv\share", then "\\srv\share\". An emptied box becomes
        /// "\".
        /// </summary>
        private void txt_path_TextChanged(object sender, TextChangedEventArgs e)
        {

            bool isShare = txt_path.Text.StartsWith(@"\\");
            string fixedPath = txt_path.Text.Replace(@"\\", @"\");
            if (isShare)
            {
                fixedPath = @"\" + fixedPath;
            }
            if (!fixedPath.EndsWith(@"\"))
            {
                fixedPath = fixedPath + @"\";
            }
            // Setting Text raises this handler again, but on the second pass the text is already
            // normalised, so fixedPath equals it and the recursion stops. The caret is clamped to
            // the new length.
            if (fixedPath != txt_path.Text)
            {
                int caret = txt_path.CaretIndex;
                txt_path.Text = fixedPath;
                txt_path.CaretIndex = Math.Min(caret, fixedPath.Length);
            }
            Vars.IxdeRopath = txt_path.Text.ToString();
        }
    }

    /// <summary>
    /// Row model for the entry list; only changes to checkedsts raise PropertyChanged, so changing
    /// contentText after binding is not shown.
    /// </summary>
    public class ListViewitemClass : INotifyPropertyChanged
    {
        bool chk;
        public bool checkedsts
        {
          get
            {
                return chk;
            }
            set
            {
                chk = value;
                ReportChange("checkedsts");
            }
        }
        public string contentText { get; set; }

        void ReportChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
