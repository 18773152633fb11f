/*
 * Shows license-related values from three sources side by side in a 19-row grid, colours rows red
 * where the sources disagree, and lets the user change the day count or the trial length and write
 * it back. The three sources are a registry key under the current user, the "add" entries of an
 * XML config file, and the object held in GblVal.IxdeRoReg. The caller sets regKey, configfile and
 * sysfile, then calls frmGridLoad to build and bind the table, and the Load handler then colours,
 * locks and hides rows depending on the Registered row. Each row is matched to its source values
 * through its header caption, so ShowRowHeaderText must have run before getvalue is used.
 * btnOk_Click writes the edited totals to the web server, registry, serialized file, config file
 * and a generated assembly, then reloads the grid by calling both load routines again.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ObreRo;
using Microsoft.CSharp;
using Microsoft.Win32;
using VVSDirectUI;

namespace VVSdirektUI
{
    public partial class frmGrid : Form
    {
        /// <summary>
        /// Holds the Ctrl state from the last KeyDown so KeyUp can detect Ctrl+1. The designer sets
        /// KeyPreview, so keys pressed in the grid also reach these form handlers.
        /// </summary>
        private bool ControlKey;
        /// <summary>
        /// True only while btnRepair_Click runs btnOk_Click, which suppresses the closing
        /// confirmation message. It is reset straight after the call.
        /// </summary>
        private bool isRepair = false;

        /// <summary>
        /// Only creates the controls. No data is bound until frmGridLoad is called.
        /// </summary>
        public frmGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER, read by ReadRegistry and written by btnOk_Click. It
        /// must be set before frmGridLoad runs.
        /// </summary>
        public string regKey { get; set; }

        /// <summary>
        /// Path of the XML file that ReadConfig parses and btnOk_Click loads, edits and saves
        /// again.
        /// </summary>
        public string configfile { get; set; }

        /// <summary>
        /// Path handed to Serialise2. Its directory also receives the DLL built by
        /// GenerateTotalDays.
        /// </summary>
        public string sysfile { get; set; }

        /// <summary>
        /// Runs on Form.Load and again at the end of btnOk_Click, and relies on the 19 rows bound
        /// by frmGridLoad. The fixed indexes follow the caption order in ShowRowHeaderText: 9 is
        /// Registered, 12 TotalDays and 18 TotalTrialDays.
        /// </summary>
        private void frmGrid_Load(object sender, EventArgs e)
        {
            // Compares the three visible columns of each row as strings. Convert.ToString turns
            // null and DBNull into "", so a missing value equals an empty one. For example, "30",
            // "30", "" turns the whole row red, while "", null, "" stays black.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells["RegistryColumn"].Value) == Convert.ToString(dataGridView1.Rows[i].Cells["ConfigColumn"].Value) &&
                     Convert.ToString(dataGridView1.Rows[i].Cells["ConfigColumn"].Value) == Convert.ToString(dataGridView1.Rows[i].Cells["SysFileColumn"].Value))
                {
                    dataGridView1.Rows[i].Cells["RegistryColumn"].Style.ForeColor = System.Drawing.Color.Black;
                    dataGridView1.Rows[i].Cells["ConfigColumn"].Style.ForeColor = System.Drawing.Color.Black;
                    dataGridView1.Rows[i].Cells["SysFileColumn"].Style.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    dataGridView1.Rows[i].Cells["RegistryColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    dataGridView1.Rows[i].Cells["ConfigColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    dataGridView1.Rows[i].Cells["SysFileColumn"].Style.ForeColor = System.Drawing.Color.Red;
                }
            }

            bool isdiference = false;
            // Only when the web-server column is shown is row 12 (TotalDays) checked across all
            // four columns, and that check replaces the colour the loop gave it.
            if (dataGridView1.Columns["WebServerColumn"].Visible)
            {
                if (Convert.ToString(dataGridView1.Rows[12].Cells["RegistryColumn"].Value) == Convert.ToString(dataGridView1.Rows[12].Cells["ConfigColumn"].Value) &&
                     Convert.ToString(dataGridView1.Rows[12].Cells["ConfigColumn"].Value) == Convert.ToString(dataGridView1.Rows[12].Cells["SysFileColumn"].Value) &&
                     Convert.ToString(dataGridView1.Rows[12].Cells["ConfigColumn"].Value) == Convert.ToString(dataGridView1.Rows[12].Cells["WebServerColumn"].Value)
                    )
                {
                    dataGridView1.Rows[12].Cells["RegistryColumn"].Style.ForeColor = System.Drawing.Color.Black;
                    dataGridView1.Rows[12].Cells["ConfigColumn"].Style.ForeColor = System.Drawing.Color.Black;
                    dataGridView1.Rows[12].Cells["SysFileColumn"].Style.ForeColor = System.Drawing.Color.Black;
                    dataGridView1.Rows[12].Cells["WebServerColumn"].Style.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    dataGridView1.Rows[12].Cells["RegistryColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    dataGridView1.Rows[12].Cells["ConfigColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    dataGridView1.Rows[12].Cells["SysFileColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    dataGridView1.Rows[12].Cells["WebServerColumn"].Style.ForeColor = System.Drawing.Color.Red;
                    isdiference = true;
                }
            }

            // The registry value of row 9 (Registered) decides, case-insensitively against "true",
            // which single cell becomes editable and which rows are shown.
            string isRegistered = Convert.ToString(dataGridView1.Rows[9].Cells["RegistryColumn"].Value);

            // Every cell is first locked and greyed so that the branch below can unlock exactly
            // one cell.
            for (int row = 0; row < dataGridView1.Rows.Count; row++)
            {
                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                {
                    dataGridView1.Rows[row].Cells[col].ReadOnly = true;
                    DataGridViewCell dc = dataGridView1.Rows[row].Cells[col];
                    enableCell(dc, false);
                }
            }

            // A registered install may edit only the registry TotalDays cell (row 12). Otherwise
            // only the sysfile TotalTrialDays cell (row 18) is editable. These are the two cells
            // btnOk_Click reads.
            if (isRegistered != null && isRegistered.ToLower() == "true")
            {
                dataGridView1.Rows[12].Cells["RegistryColumn"].ReadOnly = false;
                DataGridViewCell dc = dataGridView1.Rows[12].Cells["RegistryColumn"];
                enableCell(dc, true);
            }
            else
            {
                dataGridView1.Rows[18].Cells["SysFileColumn"].ReadOnly = false;
                DataGridViewCell dc = dataGridView1.Rows[18].Cells["SysFileColumn"];
                enableCell(dc, true);
            }

            ShowRowHeaderText();

            // Registered mode shows the registration rows and hides the trial row 18, and
            // unregistered mode does the opposite. Rows 14 and 16 are not touched here, so they
            // keep the visibility they already had.
            if (Convert.ToString(dataGridView1.Rows[9].Cells["RegistryColumn"].Value).ToLower() == "true")
            {
                dataGridView1.Rows[18].Visible = false;
                dataGridView1.Rows[0].Visible = true;
                dataGridView1.Rows[1].Visible = true;
                dataGridView1.Rows[2].Visible = true;
                dataGridView1.Rows[4].Visible = true;
                dataGridView1.Rows[6].Visible = true;
                dataGridView1.Rows[7].Visible = true;
                dataGridView1.Rows[8].Visible = true;
                dataGridView1.Rows[9].Visible = true;
                dataGridView1.Rows[10].Visible = true;
                dataGridView1.Rows[11].Visible = true;
                dataGridView1.Rows[12].Visible = true;
            }
            else
            {
                dataGridView1.Rows[18].Visible = true;
                // DataGridView refuses to hide the row at the currency manager's current position.
                // Suspending binding around hiding row 0, which is usually current, lets it be
                // hidden without an InvalidOperationException.
                CurrencyManager cm = (CurrencyManager)BindingContext[dataGridView1.DataSource];
                cm.SuspendBinding();
                dataGridView1.Rows[0].Visible = false;
                cm.ResumeBinding();
                dataGridView1.Rows[1].Visible = false;
                dataGridView1.Rows[2].Visible = false;
                dataGridView1.Rows[4].Visible = false;
                dataGridView1.Rows[6].Visible = false;
                dataGridView1.Rows[7].Visible = false;
                dataGridView1.Rows[8].Visible = false;
                dataGridView1.Rows[9].Visible = false;
                dataGridView1.Rows[10].Visible = false;
                dataGridView1.Rows[11].Visible = false;
                dataGridView1.Rows[12].Visible = false;
            }

            // DaysLeft, Install, Use, BackDate and Black are shown in both modes, since the repair
            // checks in frmGridLoad look at them.
            dataGridView1.Rows[3].Visible = true;
            dataGridView1.Rows[5].Visible = true;
            dataGridView1.Rows[13].Visible = true;
            dataGridView1.Rows[15].Visible = true;
            dataGridView1.Rows[17].Visible = true;
        }

        /// <summary>
        /// Builds a table whose four column names match the grid columns' DataPropertyName values,
        /// binds it, then fills the registry, config and sysfile columns in turn. The webserver
        /// column is left empty.
        /// </summary>
        public void frmGridLoad()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("registry");
            dt.Columns.Add("config");
            dt.Columns.Add("sysfile");
            dt.Columns.Add("webserver");

            // Nineteen rows are created, each with an initial registry text that the fill below
            // replaces. The count must reach index 18, because ShowRowHeaderText and every fill
            // below address rows 0 to 18 directly.
            DataRow dr = dt.NewRow();
            dr["registry"] = "Exempelgatan 1";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "AutoCAD LT 2015 - English";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "Exempel AB";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "1030";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "user@mail.example";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "ENCRYPTED_VALUE_PLACEHOLDER";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "true";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "PASSWORD_PLACEHOLDER";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "0000000000";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "true";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "ENCRYPTED_VALUE_PLACEHOLDER";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "SERIALKEY_PLACEHOLDER";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "1000";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "ENCRYPTED_VALUE_PLACEHOLDER";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "user";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "backdate";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "exported";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "black";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["registry"] = "totaltrialdays";
            dt.Rows.Add(dr);

            // The table must be bound before filling, because getvalue looks up each hashtable by
            // the grid row's header caption, and captions exist only once the grid has rows and
            // ShowRowHeaderText has run.
            ChangeDataSource(dt);

            // ReadRegistry returns an empty table when the Install value is missing. In that case
            // every getvalue call here returns "" and the whole registry column shows empty.
            Hashtable hasht = ReadRegistry();
            dt.Rows[0]["registry"] = getvalue(hasht, 0);
            dt.Rows[1]["registry"] = getvalue(hasht, 1);
            dt.Rows[2]["registry"] = getvalue(hasht, 2);
            dt.Rows[3]["registry"] = getvalue(hasht, 3);
            dt.Rows[4]["registry"] = getvalue(hasht, 4);
            dt.Rows[5]["registry"] = getvalue(hasht, 5);
            dt.Rows[6]["registry"] = getvalue(hasht, 6);
            dt.Rows[7]["registry"] = getvalue(hasht, 7);
            dt.Rows[8]["registry"] = getvalue(hasht, 8);
            dt.Rows[9]["registry"] = getvalue(hasht, 9);
            dt.Rows[10]["registry"] = getvalue(hasht, 10);
            dt.Rows[11]["registry"] = getvalue(hasht, 11);
            dt.Rows[12]["registry"] = getvalue(hasht, 12);
            dt.Rows[13]["registry"] = getvalue(hasht, 13);
            dt.Rows[14]["registry"] = getvalue(hasht, 14);
            dt.Rows[15]["registry"] = getvalue(hasht, 15);
            dt.Rows[16]["registry"] = getvalue(hasht, 16);
            dt.Rows[17]["registry"] = getvalue(hasht, 17);
            dt.Rows[18]["registry"] = getvalue(hasht, 18);

            // ReadConfig throws when the file or any expected key is missing. That exception is
            // not caught here, so it leaves frmGridLoad before the sysfile column is filled.
            hasht = ReadConfig();
            dt.Rows[0]["config"] = getvalue(hasht, 0);
            dt.Rows[1]["config"] = getvalue(hasht, 1);
            dt.Rows[2]["config"] = getvalue(hasht, 2);
            dt.Rows[3]["config"] = getvalue(hasht, 3);
            dt.Rows[4]["config"] = getvalue(hasht, 4);
            dt.Rows[5]["config"] = getvalue(hasht, 5);
            dt.Rows[6]["config"] = getvalue(hasht, 6);
            dt.Rows[7]["config"] = getvalue(hasht, 7);
            dt.Rows[8]["config"] = getvalue(hasht, 8);
            dt.Rows[9]["config"] = getvalue(hasht, 9);
            dt.Rows[10]["config"] = getvalue(hasht, 10);
            dt.Rows[11]["config"] = getvalue(hasht, 11);
            dt.Rows[12]["config"] = getvalue(hasht, 12);
            dt.Rows[13]["config"] = getvalue(hasht, 13);
            dt.Rows[14]["config"] = getvalue(hasht, 14);
            dt.Rows[15]["config"] = getvalue(hasht, 15);
            dt.Rows[16]["config"] = getvalue(hasht, 16);
            dt.Rows[17]["config"] = getvalue(hasht, 17);
            dt.Rows[18]["config"] = getvalue(hasht, 18);

            // Values come from GblVal.IxdeRoReg. An empty table (object is null) gives "" in every
            // sysfile cell.
            hasht = ReadSysFile();
            dt.Rows[0]["sysfile"] = getvalue(hasht, 0);
            dt.Rows[1]["sysfile"] = getvalue(hasht, 1);
            dt.Rows[2]["sysfile"] = getvalue(hasht, 2);
            dt.Rows[3]["sysfile"] = getvalue(hasht, 3);
            dt.Rows[4]["sysfile"] = getvalue(hasht, 4);
            dt.Rows[5]["sysfile"] = getvalue(hasht, 5);
            dt.Rows[6]["sysfile"] = getvalue(hasht, 6);
            dt.Rows[7]["sysfile"] = getvalue(hasht, 7);
            dt.Rows[8]["sysfile"] = getvalue(hasht, 8);
            dt.Rows[9]["sysfile"] = getvalue(hasht, 9);
            dt.Rows[10]["sysfile"] = getvalue(hasht, 10);
            dt.Rows[11]["sysfile"] = getvalue(hasht, 11);
            dt.Rows[12]["sysfile"] = getvalue(hasht, 12);
            dt.Rows[13]["sysfile"] = getvalue(hasht, 13);
            dt.Rows[14]["sysfile"] = getvalue(hasht, 14);
            dt.Rows[15]["sysfile"] = getvalue(hasht, 15);
            dt.Rows[16]["sysfile"] = getvalue(hasht, 16);
            dt.Rows[17]["sysfile"] = getvalue(hasht, 17);
            dt.Rows[18]["sysfile"] = getvalue(hasht, 18);
            // Row 18 gets the sysfile trial length in all three columns, so it always compares
            // equal and the sysfile cell is the only one that can be edited.
            dt.Rows[18]["registry"] = getvalue(hasht, 18);
            dt.Rows[18]["config"] = getvalue(hasht, 18);

            // When config and sysfile agree on "false" in any case, that text is copied into the
            // registry column. For example, registry "", config "False" and sysfile "False" become
            // all "False", so frmGrid_Load keeps the BackDate row black.
            if (Convert.ToString(dt.Rows[15]["sysfile"]) == Convert.ToString(dt.Rows[15]["config"]))
            {
                if (Convert.ToString(dt.Rows[15]["sysfile"]).ToLower() == "false")
                {
                    dt.Rows[15]["registry"] = Convert.ToString(dt.Rows[15]["sysfile"]);
                }
            }

            // Binding the same table again refreshes the grid and restores the row captions.
            ChangeDataSource(dt);

            string isRegistered = Convert.ToString(dataGridView1.Rows[9].Cells["RegistryColumn"].Value);

            // With this column hidden, frmGrid_Load skips its four-way TotalDays comparison.
            dataGridView1.Columns["WebServerColumn"].Visible = false;

            // Collects the result of every check below. Any single hit enables the Repair button.
            bool isdiferent = false;
            string backdateval1 = Convert.ToString(dataGridView1.Rows[15].Cells["RegistryColumn"].Value);
            string backdateval2 = Convert.ToString(dataGridView1.Rows[15].Cells["ConfigColumn"].Value);
            string backdateval3 = Convert.ToString(dataGridView1.Rows[15].Cells["SysFileColumn"].Value);

            // BackDate counts as set when any source holds a non-empty value other than "false" in
            // any case. For example, "", "FALSE", "x" triggers because of the third value.
            if ((backdateval1 != null && backdateval1 != string.Empty && backdateval1.ToLower() != "false") ||
                 (backdateval2 != null && backdateval2 != string.Empty && backdateval2.ToLower() != "false") ||
                 (backdateval3 != null && backdateval3 != string.Empty && backdateval3.ToLower() != "false"))
            {
                GblVal.AppendLog("frmgrid backdate is not null " + backdateval1 + " " + backdateval2 + "  " + backdateval3);
                isdiferent = true;
            }

            string blackval1 = Convert.ToString(dataGridView1.Rows[17].Cells["RegistryColumn"].Value);
            string blackval2 = Convert.ToString(dataGridView1.Rows[17].Cells["ConfigColumn"].Value);
            string blackval3 = Convert.ToString(dataGridView1.Rows[17].Cells["SysFileColumn"].Value);

            // Black counts as set when any column holds any non-empty text. The config column
            // always shows "" here, because ReadConfig stores null for Black.
            if ((blackval1 != null && blackval1 != string.Empty) ||
                 (blackval2 != null && blackval2 != string.Empty) ||
                 (blackval3 != null && blackval3 != string.Empty))
            {
                GblVal.AppendLog("frmgrid black is not null " + blackval1 + " " + blackval2 + "  " + blackval3);
                isdiferent = true;
            }

            string useval1 = Convert.ToString(dataGridView1.Rows[13].Cells["RegistryColumn"].Value);
            string useval2 = Convert.ToString(dataGridView1.Rows[13].Cells["ConfigColumn"].Value);
            string useval3 = Convert.ToString(dataGridView1.Rows[13].Cells["SysFileColumn"].Value);

            // Use (row 13) must be the exact same string in all three columns, case included. A
            // missing value compares as "".
            if (useval1 == useval2 && useval2 == useval3)
            {
            }
            else
            {
                GblVal.AppendLog("frmgrid use value not equal " + useval1 + " " + useval2 + " " + useval3);
                isdiferent = true;
            }

            string installval1 = Convert.ToString(dataGridView1.Rows[5].Cells["RegistryColumn"].Value);
            string installval2 = Convert.ToString(dataGridView1.Rows[5].Cells["ConfigColumn"].Value);
            string installval3 = Convert.ToString(dataGridView1.Rows[5].Cells["SysFileColumn"].Value);

            // Install (row 5) follows the same all-equal rule as Use.
            if (installval1 == installval2 && installval2 == installval3)
            {
            }
            else
            {
                GblVal.AppendLog("frmgrid install value not equal " + installval1 + " " + installval2 + " " + installval3);
                isdiferent = true;
            }

            // Opens a fixed uninstall entry under HKEY_LOCAL_MACHINE. If that key is missing,
            // repair is offered straight away.
            string installguid = "Software\\wow6432node\\microsoft\\windows\\currentversion\\uninstall\\{A1649EB4-3C4E-4623-AFE4-DC84C97AB834}";
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(installguid);
            if (rk != null)
            {
                // "Not Exist" is the default Registry.GetValue returns when the named value is
                // absent, so both an absent value and an empty one mark a difference.
                string installwinvalue = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\" + installguid, "Install", "Not Exist"));
                string usewinvalue = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\" + installguid, "Use", "Not Exist"));
                if ((installwinvalue == null || installwinvalue == string.Empty) ||
                     (usewinvalue == null || usewinvalue == string.Empty) ||
                     installwinvalue == "Not Exist" || usewinvalue == "Not Exist")
                {
                    isdiferent = true;
                    GblVal.AppendLog("frmgrid installwinvalue == \"Not Exist\" || usewinvalue == \"Not Exist\" ");
                }

                // The registry column's Install value must also match the Install value stored in
                // the uninstall entry.
                if (installval1 != installwinvalue)
                {
                    isdiferent = true;
                    GblVal.AppendLog("frmgrid reginstallvalue != installwinvalue ");
                    GblVal.AppendLog("frmgrid reginstallvalue != installwinvalue " + installval1 + " " + installwinvalue);
                }
            }
            else
            {
                isdiferent = true;
            }

            if (isdiferent)
            {
                btnRepair.Enabled = true;
            }
            else
            {
                btnRepair.Enabled = false;
            }
        }

        /// <summary>
        /// Editable cells get the column's default background back, and locked cells turn light
        /// gray. Errors are logged and shown rather than thrown, so one bad cell does not stop the
        /// locking loops in frmGrid_Load.
        /// </summary>
        private void enableCell(DataGridViewCell dc, bool enabled)
        {
            try
            {
                dc.ReadOnly = !enabled;
                if (enabled)
                {
                    dc.Style.BackColor = dc.OwningColumn.DefaultCellStyle.BackColor;
                }
                else
                {
                    dc.Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
            catch (Exception ex)
            {
                GblVal.AppendLog(ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Assigning DataSource regenerates the grid rows, which drops their header captions, so
        /// the captions are written again after every binding.
        /// </summary>
        private void ChangeDataSource(System.Data.DataTable dt)
        {
            // Set the source of the data in the DataGridView.
            this.dataGridView1.DataSource = dt;
            ShowRowHeaderText();
        }

        /// <summary>
        /// The captions double as lookup keys. getvalue indexes the hashtables with them, so each
        /// caption must match the keys used in ReadRegistry, ReadConfig and ReadSysFile exactly,
        /// since Hashtable string keys are case-sensitive. This order also fixes the row indexes
        /// used throughout the form.
        /// </summary>
        private void ShowRowHeaderText()
        {
            dataGridView1.Rows[0].HeaderCell.Value = "Address";
            dataGridView1.Rows[1].HeaderCell.Value = "CADProgram";
            dataGridView1.Rows[2].HeaderCell.Value = "CompanyName";
            dataGridView1.Rows[3].HeaderCell.Value = "DaysLeft";
            dataGridView1.Rows[4].HeaderCell.Value = "Email";
            dataGridView1.Rows[5].HeaderCell.Value = "Install";
            dataGridView1.Rows[6].HeaderCell.Value = "MenuLoaded";
            dataGridView1.Rows[7].HeaderCell.Value = "Password";
            dataGridView1.Rows[8].HeaderCell.Value = "Phone";
            dataGridView1.Rows[9].HeaderCell.Value = "Registered";
            dataGridView1.Rows[10].HeaderCell.Value = "RegisteredDate";
            dataGridView1.Rows[11].HeaderCell.Value = "SerialKey";
            dataGridView1.Rows[12].HeaderCell.Value = "TotalDays";
            dataGridView1.Rows[13].HeaderCell.Value = "Use";
            dataGridView1.Rows[14].HeaderCell.Value = "UserName";
            dataGridView1.Rows[15].HeaderCell.Value = "BackDate";
            dataGridView1.Rows[16].HeaderCell.Value = "Exported";
            dataGridView1.Rows[17].HeaderCell.Value = "Black";
            dataGridView1.Rows[18].HeaderCell.Value = "TotalTrialDays";
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Reads each value through RFunct from the regKey subkey of the current user. A null
        /// Install value returns an empty table before anything else is read. TotalTrialDays is
        /// never read from the registry, so its registry cell starts empty.
        /// </summary>
        private Hashtable ReadRegistry()
        {
            Hashtable hasht = new Hashtable();
            string install = RFunct.ReadValue(Registry.CurrentUser, regKey, "Install");
            if (install == null) return hasht;

            string address = RFunct.ReadValue(Registry.CurrentUser, regKey, "Address");
            string cadprogram = RFunct.ReadValue(Registry.CurrentUser, regKey, "CADProgram");
            string companyname = RFunct.ReadValue(Registry.CurrentUser, regKey, "CompanyName");
            string email = RFunct.ReadValue(Registry.CurrentUser, regKey, "Email");
            string password = RFunct.ReadValue(Registry.CurrentUser, regKey, "Password");
            string phone = RFunct.ReadValue(Registry.CurrentUser, regKey, "Phone");
            string registered = RFunct.ReadValue(Registry.CurrentUser, regKey, "Registered");
            string serialkey = RFunct.ReadValue(Registry.CurrentUser, regKey, "SerialKey");
            string use = RFunct.ReadValue(Registry.CurrentUser, regKey, "Use");
            string username = RFunct.ReadValue(Registry.CurrentUser, regKey, "UserName");
            string daysleft = RFunct.ReadValue(Registry.CurrentUser, regKey, "DaysLeft");
            string registereddate = RFunct.ReadValue(Registry.CurrentUser, regKey, "RegisteredDate");
            string totaldays = RFunct.ReadValue(Registry.CurrentUser, regKey, "TotalDays");
            string menuloaded = RFunct.ReadValue(Registry.CurrentUser, regKey, "MenuLoaded");
            string backdate = RFunct.ReadValue(Registry.CurrentUser, regKey, "BackDate");
            string exported = RFunct.ReadValue(Registry.CurrentUser, regKey, "Exported");
            string black = RFunct.ReadValue(Registry.CurrentUser, regKey, "Black");

            hasht["Address"] = address;
            hasht["CADProgram"] = cadprogram;
            hasht["CompanyName"] = companyname;
            hasht["DaysLeft"] = daysleft;
            hasht["Email"] = email;
            hasht["Install"] = install;
            hasht["MenuLoaded"] = menuloaded;
            hasht["Password"] = password;
            hasht["Phone"] = phone;
            hasht["Registered"] = registered;
            hasht["RegisteredDate"] = registereddate;
            hasht["SerialKey"] = serialkey;
            hasht["TotalDays"] = totaldays;
            hasht["Use"] = use;
            hasht["UserName"] = username;
            hasht["BackDate"] = backdate;
            hasht["Exported"] = exported;
            hasht["Black"] = black;
            hasht["TotalTrialDays"] = null;

            return hasht;
        }

        /// <summary>
        /// XmlResolver is null, so the document resolves no external entities or DTDs. Each key is
        /// the first "add" element whose key attribute matches case-insensitively. An "add" element
        /// without a key attribute, or a key that is not present, raises an exception here.
        /// MenuLoaded and Black are not read, so they map to null.
        /// </summary>
        private Hashtable ReadConfig()
        {
            Hashtable hasht = new Hashtable();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(configfile);
            XmlNodeList nodeList = doc.GetElementsByTagName("add");

            XmlNode registered = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registered").FirstOrDefault();
            XmlNode install = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "install").FirstOrDefault();
            XmlNode use = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "use").FirstOrDefault();
            XmlNode exported = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "exported").FirstOrDefault();
            XmlNode password = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "password").FirstOrDefault();
            XmlNode username = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "username").FirstOrDefault();
            XmlNode serialkey = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "serialkey").FirstOrDefault();
            XmlNode email = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "email").FirstOrDefault();
            XmlNode phone = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "phone").FirstOrDefault();
            XmlNode address = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "address").FirstOrDefault();
            XmlNode cadprogram = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "cadprogram").FirstOrDefault();
            XmlNode companyname = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "companyname").FirstOrDefault();
            XmlNode daysleft = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
            XmlNode registereddate = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "registereddate").FirstOrDefault();
            XmlNode totaldays = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaldays").FirstOrDefault();
            XmlNode backdate = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "backdate").FirstOrDefault();
            XmlNode totaltrialdays = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaltrialdays").FirstOrDefault();

            hasht["Address"] = address.Attributes["value"].Value;
            hasht["CADProgram"] = cadprogram.Attributes["value"].Value;
            hasht["CompanyName"] = companyname.Attributes["value"].Value;
            hasht["DaysLeft"] = daysleft.Attributes["value"].Value;
            hasht["Email"] = email.Attributes["value"].Value;
            hasht["Install"] = install.Attributes["value"].Value;
            hasht["MenuLoaded"] = null;
            hasht["Password"] = password.Attributes["value"].Value;
            hasht["Phone"] = phone.Attributes["value"].Value;
            hasht["Registered"] = registered.Attributes["value"].Value;
            hasht["RegisteredDate"] = registereddate.Attributes["value"].Value;
            hasht["TotalDays"] = totaldays.Attributes["value"].Value;
            hasht["SerialKey"] = serialkey.Attributes["value"].Value;
            hasht["Use"] = use.Attributes["value"].Value;
            hasht["UserName"] = username.Attributes["value"].Value;
            hasht["BackDate"] = backdate.Attributes["value"].Value;
            hasht["Exported"] = exported.Attributes["value"].Value;
            hasht["Black"] = null;
            hasht["TotalTrialDays"] = totaltrialdays.Attributes["value"].Value;

            return hasht;
        }

        /// <summary>
        /// Copies the fields of GblVal.IxdeRoReg, or returns an empty table when that object is
        /// null. MenuLoaded and Exported are always null here, so their sysfile cells show empty.
        /// </summary>
        private Hashtable ReadSysFile()
        {
            Hashtable hasht = new Hashtable();
            if (GblVal.IxdeRoReg == null) return hasht;

            string address = GblVal.IxdeRoReg.Address;
            string cadprogram = GblVal.IxdeRoReg.CADProgram;
            string companyname = GblVal.IxdeRoReg.CompanyName;
            string daysleft = GblVal.IxdeRoReg.DaysLeft;
            string email = GblVal.IxdeRoReg.Email;
            string install = GblVal.IxdeRoReg.Install;
            string password = GblVal.IxdeRoReg.Password;
            string phone = GblVal.IxdeRoReg.Phone;
            string registered = GblVal.IxdeRoReg.Registered;
            string serialkey = GblVal.IxdeRoReg.SerialKey;
            string use = GblVal.IxdeRoReg.Use;
            string username = GblVal.IxdeRoReg.UserName;
            string registereddate = GblVal.IxdeRoReg.RegisteredDate;
            string totaldays = GblVal.IxdeRoReg.TotalDays;
            string backdate = GblVal.IxdeRoReg.BackDate;
            string menuloaded = null;
            string exported = null;
            string black = GblVal.IxdeRoReg.Black;
            string totaltrialdays = GblVal.IxdeRoReg.TotalTrialDays;

            hasht["Address"] = address;
            hasht["CADProgram"] = cadprogram;
            hasht["CompanyName"] = companyname;
            hasht["DaysLeft"] = daysleft;
            hasht["Email"] = email;
            hasht["Install"] = install;
            hasht["MenuLoaded"] = menuloaded;
            hasht["Password"] = password;
            hasht["Phone"] = phone;
            hasht["Registered"] = registered;
            hasht["RegisteredDate"] = registereddate;
            hasht["TotalDays"] = totaldays;
            hasht["SerialKey"] = serialkey;
            hasht["Use"] = use;
            hasht["UserName"] = username;
            hasht["BackDate"] = backdate;
            hasht["Exported"] = exported;
            hasht["Black"] = black;
            hasht["TotalTrialDays"] = totaltrialdays;

            return hasht;
        }

        /// <summary>
        /// Uses the row's header caption as the hashtable key. A missing key gives null, which
        /// Convert.ToString turns into "". An out-of-range row index is caught and also gives "".
        /// </summary>
        private string getvalue(Hashtable ht, int rowindex)
        {
            try
            {
                return Convert.ToString(ht[dataGridView1.Rows[rowindex].HeaderCell.Value]);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs the same update as Uppdatera with the confirmation suppressed. Its designer
        /// DialogResult of Retry closes the form with that result once this handler returns, if the
        /// form is shown modally.
        /// </summary>
        private void btnRepair_Click(object sender, EventArgs e)
        {
            isRepair = true;
            btnOk_Click(sender, e);
            isRepair = false;
        }

        /// <summary>
        /// Work happens in this order: read the trial length, then (if registered) read TotalDays
        /// and push it to the web server and registry, recompute days left, serialize the sys file,
        /// edit the config file, rebuild the DLL, and finally reload the grid. Early returns in the
        /// first steps leave every store unchanged.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Trial length used when the sysfile cell of row 18 is empty.
            string install = "30";
            string totaldays = RFunct.ReadValue(Registry.CurrentUser, regKey, "TotalDays");
            string registered = RFunct.ReadValue(Registry.CurrentUser, regKey, "Registered");

            int totaltrial = Convert.ToInt32(install);
            // A non-numeric trial length aborts before anything has been written.
            if (dataGridView1.Rows[18].Cells["SysFileColumn"].Value != null && Convert.ToString(dataGridView1.Rows[18].Cells["SysFileColumn"].Value) != string.Empty)
            {
                try
                {
                    totaltrial = Convert.ToInt32(dataGridView1.Rows[18].Cells["SysFileColumn"].Value);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Otillåten värde på Total UtvärderingsTid " + ex.Message + " " + ex.StackTrace);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }

            // Registered mode starts from the registry's TotalDays and then takes the edited grid
            // cell (row 12, registry column). If that cell is not numeric, the update aborts.
            int total = 0;
            if (registered.ToLower() == "true")
            {
                total = Convert.ToInt32(totaldays);
                try
                {
                    total = Convert.ToInt32(dataGridView1.Rows[12].Cells["RegistryColumn"].Value);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Otilåtet värde AntalDagar " + ex.Message + " " + ex.StackTrace);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The new total reaches local storage only after the web server accepts it. No
                // network, an unreachable server, or an "error" reply from updatetotaldays keyed
                // by the serial in row 11 all return early.
                GetLicenseBL glbl = new GetLicenseBL();
                if (glbl.IsNetworkAvailable())
                {
                    bool isaddressAvailable = glbl.IsAddressAvailable();
                    if (!isaddressAvailable)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
                        sb.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
                        sb.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@ixdero.example");
                        sb.AppendLine("");
                        sb.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.example.");
                        this.Cursor = Cursors.Arrow;
                        frmIsAddress f = new frmIsAddress();
                        f.ShowDialog();
                        return;
                    }

                    string li = Convert.ToString(dataGridView1.Rows[11].Cells["RegistryColumn"].Value);
                    if (glbl.updatetotaldays(li, total.ToString()) == "error")
                    {
                        MessageBox.Show("Error att spara AntalDagar till Web Server");
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Datorn saknar internet anslutning. \nAnslut till dator till internet och försök igen.");
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // A failed registry write is logged and shown, but the remaining steps still run.
                try
                {
                    RFunct.WriteValue(Registry.CurrentUser, regKey, "TotalDays", total.ToString());
                    RFunct.WriteValueUsers(regKey, "TotalDays", total.ToString());
                }
                catch (Exception ex)
                {
                    GblVal.AppendLog(ex.Message + "  " + ex.StackTrace);
                    MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
            }

            // dayDifPutPresent counts from RegisteredDate with total when registered, or from
            // Install with totaltrial otherwise. Registered mode adds 30: a result of "12" gives
            // DaysLeft "42" when registered and "12" in trial mode.
            string dd = string.Empty;
            if (registered.ToLower() == "true")
            {
                dd = GblVal.dayDifPutPresent(regKey, total, GblVal.IxdeRoReg.RegisteredDate);
                GblVal.IxdeRoReg.DaysLeft = (Convert.ToInt32(dd) + 30).ToString();
            }
            else
            {
                dd = GblVal.dayDifPutPresent(regKey, totaltrial, GblVal.IxdeRoReg.Install);
                GblVal.IxdeRoReg.DaysLeft = Convert.ToInt32(dd).ToString();
            }

            // The sys file is written from IxdeRoReg, with total and totaltrial passed in
            // explicitly. When not registered, total is still 0 at this point.
            if (GblVal.IxdeRoReg != null)
            {
                try
                {
                    GblVal.IxdeRoReg.TotalTrialDays = totaltrial.ToString();
                    if (registered.ToLower() == "true") GblVal.IxdeRoReg.TotalDays = total.ToString();
                    RegisterBL rbl = new RegisterBL();
                    rbl.Serialise2(sysfile,
                                   GblVal.IxdeRoReg.Address,
                                   GblVal.IxdeRoReg.Black,
                                   GblVal.IxdeRoReg.CADProgram,
                                   GblVal.IxdeRoReg.CompanyName,
                                   GblVal.IxdeRoReg.DaysLeft,
                                   GblVal.IxdeRoReg.Email,
                                   GblVal.IxdeRoReg.Install,
                                   GblVal.IxdeRoReg.Password,
                                   GblVal.IxdeRoReg.Phone,
                                   GblVal.IxdeRoReg.Registered,
                                   GblVal.IxdeRoReg.SerialKey,
                                   GblVal.IxdeRoReg.Use,
                                   GblVal.IxdeRoReg.UserName,
                                   GblVal.IxdeRoReg.RegisteredDate,
                                   total.ToString(),
                                   totaltrial.ToString()
                                  );
                }
                catch (Exception ex)
                {
                    GblVal.AppendLog(ex.Message + "  " + ex.StackTrace);
                    MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
            }

            // TotalTrialDays is always written to the config file, and TotalDays only in
            // registered mode. DaysLeft goes to both registry and config unless dd is "expired" or
            // "error", using the same +30 rule as above.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                doc.Load(configfile);
                XmlNodeList nodeList = doc.GetElementsByTagName("add");

                XmlNode totaltrial2 = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaltrialdays").FirstOrDefault();
                XmlNode total2 = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "totaldays").FirstOrDefault();

                totaltrial2.Attributes["value"].Value = totaltrial.ToString();
                if (registered.ToLower() == "true") total2.Attributes["value"].Value = total.ToString();

                if (registered.ToLower() == "true")
                {
                    if (dd.ToLower() != "expired" && dd.ToLower() != "error")
                    {
                        RFunct.WriteValue(Registry.CurrentUser, regKey, "DaysLeft", (Convert.ToInt32(dd) + 30).ToString());
                        XmlNode daysleft2 = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
                        daysleft2.Attributes["value"].Value = (Convert.ToInt32(dd) + 30).ToString();
                    }
                }
                else
                {
                    if (dd.ToLower() != "expired" && dd.ToLower() != "error")
                    {
                        RFunct.WriteValue(Registry.CurrentUser, regKey, "DaysLeft", Convert.ToInt32(dd).ToString());
                        XmlNode daysleft2 = nodeList.Cast<XmlNode>().Where(n => n.Attributes["key"].Value.ToLower() == "daysleft").FirstOrDefault();
                        daysleft2.Attributes["value"].Value = Convert.ToInt32(dd).ToString();
                    }
                }

                // The DLL is rebuilt only for registered installs, after the config file is saved.
                // Its compile errors land in the catch below.
                doc.Save(configfile);
                if (registered.ToLower() == "true") GenerateTotalDays(total.ToString());
            }
            catch (Exception ex)
            {
                GblVal.AppendLog(ex.Message + "  " + ex.StackTrace);
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }

            // Reloads all three sources and reapplies the Load formatting, so the grid and Repair
            // button reflect what was just written.
            frmGridLoad();
            frmGrid_Load(sender, e);
            btnCancel.Text = "Avsluta";
            this.Cursor = Cursors.Arrow;
            if (!isRepair)
            {
                MessageBox.Show("Uppdatering genomförd");
            }
        }

        /// <summary>
        /// Compiles a small library holding a public static TotalDays string into a DLL on disk.
        /// The file sits beside sysfile and is named from GblVal.vvsfilename plus "Cls.dll". The
        /// value is placed directly inside a string literal, and btnOk_Click always passes an
        /// integer text. Compile errors are joined and thrown as InvalidOperationException.
        /// </summary>
        public void GenerateTotalDays(string totaldays)
        {
            string code =
@"using System;namespace IxdeRo{public static class IxdeRoCls{     public static string TotalDays = """ + totaldays + @""";}}";
            CSharpCodeProvider csCodeProvider = new CSharpCodeProvider();
            CompilerParameters cp = new CompilerParameters();
            cp.GenerateInMemory = false;
            cp.GenerateExecutable = false;
            cp.OutputAssembly = new FileInfo(sysfile).Directory.FullName + "\\" + GblVal.vvsfilename + "Cls.dll";
            CompilerResults cr = csCodeProvider.CompileAssemblyFromSource(cp, code);

            if (cr.Errors.HasErrors)
            {
                StringBuilder error = new StringBuilder();
                foreach (CompilerError err in cr.Errors)
                {
                    error.AppendLine(String.Format("Error ({0}): {1}", err.ErrorNumber, err.ErrorText));
                }

                throw new InvalidOperationException(error.ToString());
            }
        }

        /// <summary>
        /// The form closes through the button's DialogResult.Cancel set in the designer, not
        /// through this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records whether Ctrl is held at each key press, for the Ctrl+1 check on release.
        /// </summary>
        private void frmGrid_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKey = e.Control;
        }

        /// <summary>
        /// Releasing 1 (top row or numpad) while Ctrl was down at the last key press sets
        /// DialogResult to Ignore, which closes a modally shown form with that result.
        /// </summary>
        private void frmGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if ((Keys.NumPad1 == e.KeyCode || Keys.D1 == e.KeyCode) && ControlKey)
            {
                DialogResult = DialogResult.Ignore;
            }
        }
    }
}
