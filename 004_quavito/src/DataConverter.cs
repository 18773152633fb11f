/*
 * Copies values between Windows Forms controls and two storage forms: a DataMap keyed by control
 * name, and a DataTable of name, value and type rows. CtlsToDataMap and DataMapToCtls are a
 * matching pair. They rename some keys and register each mapped control in the global
 * GblVal.ControlsCollection. CtlsToDataTable and DataTableToCtls are a second pair that use raw
 * control names, store every value as text and descend one level into GroupBox and Panel children.
 * GetValue and SetValue read and write the three fixed column names that the table pair depends
 * on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace quavito
{
    public class DataConverter
    {
        /// <summary>
        /// Every member is static, so the private constructor leaves no reason to create an
        /// instance.
        /// </summary>
        private DataConverter()
        {
        }

        // Control to DataMap
        public static DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            // Reads only the direct children of the collection into a new map. Nested containers
            // are not searched, so a GroupBox's radio buttons are read only when the GroupBox's
            // own Controls collection is passed in.
            DataMap dm = new DataMap();

            foreach (Control c in cc)
            {
                string name = c.Name;
                if (name == null) { continue; }

                //Check for radio button groups
                if (c.Parent is GroupBox)
                {
                    // Controls in a GroupBox whose grandparent's name starts with "systemsettings"
                    // (in any case) get a key suffix. The suffix is the last space-separated word
                    // of GblVal.pklass followed by the great-grandparent's Text. For example, name
                    // "rb1" with pklass "a b" and Text "Main" gives "rb1bMain". This needs three
                    // ancestors above the control.
                    if (c.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                    {
                        name = name + GblVal.pklass.Split(' ').Last() + c.Parent.Parent.Parent.Text;
                    }
                }

                if (c is TextBox)
                {
                    // Text box names starting with "bgr_" (in any case) are stored with every
                    // underscore turned into a hyphen, so "bgr_top_left" becomes the key
                    // "bgr-top-left".
                    if (name.ToLower().StartsWith("bgr_"))
                    {
                        name = name.Replace("_", "-");
                    }
                    dm[name] = ((TextBox)c).Text;
                }
                else if (c is Label)
                {
                    // Only the label named exactly "BLAYSTANDARD" (case-sensitive) is captured;
                    // other labels add nothing.
                    if (name.Equals("BLAYSTANDARD"))
                        dm[name] = ((Label)c).Text;
                }
                else if (c is AcColorComboBox)
                {
                    dm[name] = AcColorComboBox.ColorNameOf(((AcColorComboBox)c).ColorIndex);
                }
                else if (c is ComboBox)
                {
                    dm[name] = ((ComboBox)c).Text;
                }
                else if (c is CheckBox)
                {
                    // Check states are stored as boxed booleans, unlike the "True"/"False" strings
                    // written by CtlsToDataTable.
                    dm[name] = ((CheckBox)c).Checked;
                }
                else if (c is RadioButton)
                {
                    dm[name] = ((RadioButton)c).Checked;
                }

                // Registers the control under the key it was read into. The shared dictionary is
                // created on first use and kept across calls, so a later control with the same key
                // replaces the earlier one there, as it does in the map.
                if (dm.Keys.Contains(name))
                {
                    if (GblVal.ControlsCollection == null)
                        GblVal.ControlsCollection = new Dictionary<string, Control>();
                    GblVal.ControlsCollection[name] = c;
                }

            }
            return dm;
        }

        /// <summary>
        /// Writes map values back into the direct children of the collection, using the same key
        /// rules as CtlsToDataMap. The one difference is that the GroupBox suffix takes its word
        /// from GblVal.cklass, so keys match only when that word equals the one taken from pklass.
        /// GetStrParam gives "" for a missing key, but GetBoolParam throws for a missing or
        /// non-boolean value. Every check box and radio button reached here therefore needs a
        /// "True"/"False" entry in the map.
        /// </summary>
        public static void DataMapToCtls(DataMap dm, Control.ControlCollection cc)
        {
            foreach (Control c in cc)
            {
                string name = c.Name;
                if (name == null) { continue; }

                //Check for radio button groups
                if (c.Parent is GroupBox)
                {
                    if (c.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                    {
                        name = name + GblVal.cklass.Split(' ').Last() + c.Parent.Parent.Parent.Text;
                    }
                }

                if (c is TextBox)
                {
                    if (name.ToLower().StartsWith("bgr_"))
                    {
                        name = name.Replace("_", "-");
                    }
                    ((TextBox)c).Text = dm.GetStrParam(name);
                }
                else if (c is Label)
                {
                    if (name.Equals("BLAYSTANDARD"))
                        ((Label)c).Text = dm.GetStrParam(name);
                }
                else if (c is AcColorComboBox)
                {
                    short idx = AcColorComboBox.IndexOf(dm.GetStrParam(name));
                    ((AcColorComboBox)c).ColorIndex = idx;
                }
                else if (c is ComboBox)
                {
                    string value = dm.GetStrParam(name);
                    // The "texthojd" combo (in any case) is rebuilt only when the stored text
                    // matches no DisplayMember in the refreshed height list, compared without
                    // case. The value is added with its number pulled out, e.g. "Texthöjd 2,5 mm"
                    // gives "2.5". The combo is then rebound to the non-custom heights, then the
                    // custom heights ordered by GblVal.ConvertToDoubleQ of their ValueMember, then
                    // the "?" and "Redigera / Tabort" entries.
                    if (name.ToLower() == "texthojd")
                    {
                        DLLWraper.GetTexHeightList();
                        if (DLLWraper.currentHeightList.Where(v => (v.DisplayMember.ToLower() == value.ToLower())).Count() == 0)
                        {
                            DLLWraper.AddTextHeight(value, value.Replace("Texthöjd ", string.Empty).Replace(" mm", string.Empty).Replace(",", "."));
                            DLLWraper.GetTexHeightList();

                            List<HeightItem> TexHeightForCombo = new List<HeightItem>();
                            List<HeightItem> StandardTextHeight = DLLWraper.currentHeightList.Where(v => v.IsCustom == false).ToList();
                            List<HeightItem> CustomTextHeight = DLLWraper.currentHeightList.Where(v => v.IsCustom == true).OrderBy(v => GblVal.ConvertToDoubleQ(v.ValueMember)).ToList();

                            TexHeightForCombo.AddRange(StandardTextHeight);
                            TexHeightForCombo.AddRange(CustomTextHeight);
                            TexHeightForCombo.Add(new HeightItem { DisplayMember = "?", ValueMember = "?" });
                            TexHeightForCombo.Add(new HeightItem { DisplayMember = "Redigera / Tabort", ValueMember = "10" });

                            ((ComboBox)c).DataSource = TexHeightForCombo.ToList();
                            ((ComboBox)c).DisplayMember = "DisplayMember";
                            ((ComboBox)c).ValueMember = "ValueMember";
                        }
                    }
                    else
                    {
                        // For other combos, a new non-empty value is added as an item, so the item
                        // exists before Text is set below.
                        if (!((ComboBox)c).Items.Contains(value))
                        {
                            if (!String.IsNullOrEmpty(value))
                            ((ComboBox)c).Items.Add(value);
                        }
                    }
                    ((ComboBox)c).Text = value;
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = dm.GetBoolParam(name);
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = dm.GetBoolParam(name);
                }

                if (dm.Keys.Contains(name))
                {
                    if (GblVal.ControlsCollection == null)
                        GblVal.ControlsCollection = new Dictionary<string, Control>();
                    GblVal.ControlsCollection[name] = c;
                }

            }
        }

        /// <summary>
        /// Fills controls from a table in the CtlsToDataTable layout, looking up each value by raw
        /// control name. Text boxes and combos with no row are set to "". Check boxes and radio
        /// buttons keep their current state unless the stored text parses as a boolean.
        /// </summary>
        public static void DataTableToCtls(DataTable dt, Control.ControlCollection cc)
        {
            foreach (Control c in cc)
            {
                string name = c.Name;
                if (name == null) { continue; }

                if (c is TextBox)
                {
                    ((TextBox)c).Text = GetValue(dt, name);
                }
                else if (c is Label)
                {
                    // Labels whose names start with "lbl" (case-sensitive) are left as they are,
                    // matching CtlsToDataTable, which never saves them.
                    if (!name.StartsWith("lbl"))
                        ((Label)c).Text = GetValue(dt, name);
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).Text = GetValue(dt, name);
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = ParseBool(GetValue(dt, name), ((CheckBox)c).Checked);
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = ParseBool(GetValue(dt, name), ((RadioButton)c).Checked);
                }
                else if (c is GroupBox)
                {
                    // Only radio buttons directly inside a GroupBox are restored.
                    foreach (Control cl in c.Controls)
                    {
                        string groupboxname = cl.Name;
                        if (groupboxname == null) { continue; }

                        if (cl is RadioButton)
                        {
                            ((RadioButton)cl).Checked = ParseBool(GetValue(dt, groupboxname), ((RadioButton)cl).Checked);
                        }
                    }
                }
                else if (c is Panel)
                {
                    // Panel children follow the same per-type rules as top-level controls, but
                    // containers nested inside the panel are not entered.
                    foreach (Control cl in c.Controls)
                    {
                        string panelname = cl.Name;
                        if (panelname == null) { continue; }

                        if (cl is TextBox)
                        {
                            ((TextBox)cl).Text = GetValue(dt, panelname);
                        }
                        else if (cl is Label)
                        {
                            if (!panelname.StartsWith("lbl"))
                                ((Label)cl).Text = GetValue(dt, panelname);
                        }
                        else if (cl is ComboBox)
                        {
                            ((ComboBox)cl).Text = GetValue(dt, panelname);
                        }
                        else if (cl is CheckBox)
                        {
                            ((CheckBox)cl).Checked = ParseBool(GetValue(dt, panelname), ((CheckBox)cl).Checked);
                        }
                        else if (cl is RadioButton)
                        {
                            ((RadioButton)cl).Checked = ParseBool(GetValue(dt, panelname), ((RadioButton)cl).Checked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Fs_ControlValue of the first row whose Fs_ControlName equals sId, or "" when
        /// no row matches. A DBNull value also comes back as "" because DBNull.ToString() is empty.
        /// The filter runs twice, once to test and once to read.
        /// </summary>
        public static string GetValue(DataTable dt, string sId)
        {
            if (dt.Select("Fs_ControlName='" + sId + "'").Length > 0)
            {
                return dt.Select("Fs_ControlName='" + sId + "'")[0]["Fs_ControlValue"].ToString();
            }
            else
                return String.Empty;

        }

        /// <summary>
        /// Boolean.TryParse accepts "True" or "False" in any case, with surrounding white space.
        /// Anything else, including "", returns current unchanged.
        /// </summary>
        private static bool ParseBool(string sValue, bool current)
        {
            bool result;
            return Boolean.TryParse(sValue, out result) ? result : current;
        }

        // Control to DataTable
        public static DataTable CtlsToDataTable(Control.ControlCollection cc)
        {
            // Builds one row per saved control in three string columns. Booleans are written with
            // bool.ToString(), which gives the "True"/"False" text that ParseBool reads back.
            DataTable dt = new DataTable();
            dt.Columns.Add("Fs_ControlName");
            dt.Columns.Add("Fs_ControlValue");
            dt.Columns.Add("Fs_ControlType");

            foreach (Control c in cc)
            {
                string name = c.Name;
                if (name == null) { continue; }

                // A new row starts with every column DBNull, so it is added only if a branch below
                // writes a name into it. Skipped labels, GroupBox and Panel controls and other
                // types leave it empty.
                DataRow dr = dt.NewRow();
                if (c is TextBox)
                {
                    SetValue(dr, c.Name, ((TextBox)c).Text, "TextBox");
                }
                else if (c is Label)
                {
                    if (!name.StartsWith("lbl"))
                        SetValue(dr, c.Name, ((Label)c).Text, "Label");
                }
                else if (c is ComboBox)
                {
                    SetValue(dr, c.Name, ((ComboBox)c).Text.ToString(), "ComboBox");
                }
                else if (c is CheckBox)
                {
                    SetValue(dr, c.Name, ((CheckBox)c).Checked.ToString(), "CheckBox");
                }
                else if (c is RadioButton)
                {
                    SetValue(dr, c.Name, ((RadioButton)c).Checked.ToString(), "RadioButton");
                }
                else if (c is GroupBox)
                {
                    // A GroupBox adds one row for each named radio button it directly holds; the
                    // GroupBox itself gets no row.
                    foreach (Control cl in c.Controls)
                    {
                        string groupboxname = cl.Name;
                        if (groupboxname == null) { continue; }

                        DataRow drGroupBox = dt.NewRow();
                        if (cl is RadioButton)
                        {
                            SetValue(drGroupBox, cl.Name, ((RadioButton)cl).Checked.ToString(), "RadioButton");
                        }
                        if (drGroupBox[0] != DBNull.Value)
                            dt.Rows.Add(drGroupBox);
                    }
                }
                else if (c is Panel)
                {
                    // Each named direct child of a Panel gets its own row under the same rules as
                    // top-level controls.
                    foreach (Control cl in c.Controls)
                    {
                        string panelname = cl.Name;
                        if (panelname == null) { continue; }

                        DataRow drGroupBox = dt.NewRow();
                        if (cl is TextBox)
                        {
                            SetValue(drGroupBox, cl.Name, ((TextBox)cl).Text, "TextBox");
                        }
                        else if (cl is Label)
                        {
                            if (!panelname.StartsWith("lbl"))
                                SetValue(drGroupBox, cl.Name, ((Label)cl).Text, "Label");
                        }
                        else if (cl is ComboBox)
                        {
                            SetValue(drGroupBox, cl.Name, ((ComboBox)cl).Text.ToString(), "ComboBox");
                        }
                        else if (cl is CheckBox)
                        {
                            SetValue(drGroupBox, cl.Name, ((CheckBox)cl).Checked.ToString(), "CheckBox");
                        }
                        else if (cl is RadioButton)
                        {
                            SetValue(drGroupBox, cl.Name, ((RadioButton)cl).Checked.ToString(), "RadioButton");
                        }
                        if (drGroupBox[0] != DBNull.Value)
                            dt.Rows.Add(drGroupBox);
                    }      
                }
                if (dr[0] != DBNull.Value)
                    dt.Rows.Add(dr);
            }
            return dt;
        }
       

        /// <summary>
        /// Fills the three columns by name. The row must come from a table that has these columns,
        /// as created in CtlsToDataTable, or the DataRow indexer throws ArgumentException.
        /// </summary>
        public static void SetValue(DataRow dr, string sId, string sValue, string sType)
        {
            dr["Fs_ControlName"] = sId;
            dr["Fs_ControlValue"] = sValue;
            dr["Fs_ControlType"] = sType;
        }
    }
}
