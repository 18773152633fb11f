/*
 * Round-trips a form's control values through DataConverter twice: once as a DataMap and once as a
 * DataTable. Each time the values are written back into a fresh form and every control is checked.
 * The DataMap path also touches the text-height config in the fixture folder and
 * GblVal.ControlsCollection. The DataTable path descends into group boxes and panels.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class DataConverterTests : QuavitoFixture
    {
        /// <summary>
        /// Both round trips start from this same set of named controls, so saved keys and restored
        /// controls match by name. The label holds no setting and must keep its own text.
        /// </summary>
        private static Form SettingsForm()
        {
            var form = new Form();
            form.Controls.AddRange(new Control[]
            {
                new TextBox { Name = "bgr_lager" }, new AcColorComboBox { Name = "COLTXT" }, new ComboBox { Name = "TEXTHOJD" },
                new CheckBox { Name = "vdialogruta" }, new RadioButton { Name = "vavstang" }, new Label { Name = "lblTitle", Text = "title" },
            });
            return form;
        }

        [Fact]
        public void Controls_go_to_a_DataMap_and_back_and_a_new_text_height_is_kept()
        {
            // The config holds only the 2,5 mm height, so the 4,0 mm text chosen below is a height
            // the list does not know yet.
            Write("IxdeRoVVSLine.config", "<configuration><TextHeights><TextHeight DisplayText=\"Texthöjd 2,5 mm\">2.5</TextHeight></TextHeights></configuration>");
            DataMap dm;
            using (var form = SettingsForm())
            {
                form.Controls["bgr_lager"].Text = "VS";
                ((AcColorComboBox)form.Controls["COLTXT"]).ColorIndex = 42;
                form.Controls["TEXTHOJD"].Text = "Texthöjd 4,0 mm";
                ((RadioButton)form.Controls["vavstang"]).Checked = true;
                dm = DataConverter.CtlsToDataMap(form.Controls);
            }
            // The DataMap key for bgr_lager is bgr-lager with a hyphen, while other names are kept
            // as they are. The label gets no key.
            Assert.Equal(new[] { "bgr-lager", "COLTXT", "TEXTHOJD", "vdialogruta", "vavstang" }, dm.Keys);
            // The colour combo is stored by its ColorIndex as text, so 42 becomes "42".
            Assert.Equal("42", dm["COLTXT"]);

            using (var form = SettingsForm())
            {
                form.Show();
                DataConverter.DataMapToCtls(dm, form.Controls);

                Assert.Equal("VS", form.Controls["bgr_lager"].Text);
                Assert.Equal(42, ((AcColorComboBox)form.Controls["COLTXT"]).ColorIndex);
                Assert.True(((RadioButton)form.Controls["vavstang"]).Checked);
                Assert.False(((CheckBox)form.Controls["vdialogruta"]).Checked);
                var texthojd = (ComboBox)form.Controls["TEXTHOJD"];
                Assert.Equal("Texthöjd 4,0 mm", texthojd.Text);
                // Restoring an unknown height adds it to the combo's HeightItem list, so the text
                // matches an item.
                Assert.Contains("Texthöjd 4,0 mm", ((List<HeightItem>)texthojd.DataSource).Select(h => h.DisplayMember));
                // It is also written to the config file with isCustom true and the value 4.0, the
                // only source of which is the display text "4,0 mm".
                Assert.Contains("isCustom=\"true\" DisplayText=\"Texthöjd 4,0 mm\">4.0<", File.ReadAllText(Path.Combine(Dir, "IxdeRoVVSLine.config")));
                // DataMapToCtls registers the combo in GblVal.ControlsCollection under its name;
                // the fixture restores that dictionary afterward.
                Assert.Same(texthojd, GblVal.ControlsCollection["TEXTHOJD"]);
            }
        }

        [Fact]
        public void Controls_go_to_a_DataTable_and_back_with_the_children_of_a_group_box_and_a_panel()
        {
            DataTable dt;
            using (var form = SettingsForm())
            {
                // The group box and panel hold setting controls of their own, which
                // CtlsToDataTable must reach.
                var group = new GroupBox { Name = "grpRor" };
                group.Controls.AddRange(new Control[] { new RadioButton { Name = "rbKoppar" }, new RadioButton { Name = "rbPlast", Checked = true } });
                form.Controls.Add(group);
                var panel = new Panel { Name = "pnlIsolering" };
                panel.Controls.AddRange(new Control[] { new TextBox { Name = "isoltjocklek", Text = "30" }, new CheckBox { Name = "isolerad", Checked = true } });
                form.Controls.Add(panel);
                form.Controls["bgr_lager"].Text = "VS";
                ((CheckBox)form.Controls["vdialogruta"]).Checked = true;
                dt = DataConverter.CtlsToDataTable(form.Controls);
            }
            // One row per saved control, named in Fs_ControlName. The form's own controls come
            // first, then the children of the group box and panel in order. Containers and the
            // label get no row, and bgr_lager keeps its underscore in this format.
            Assert.Equal(new[] { "bgr_lager", "COLTXT", "TEXTHOJD", "vdialogruta", "vavstang", "rbKoppar", "rbPlast", "isoltjocklek", "isolerad" },
                dt.Rows.Cast<DataRow>().Select(r => r["Fs_ControlName"]));

            using (var form = SettingsForm())
            {
                var group = new GroupBox { Name = "grpRor" };
                // The target form starts with opposite radio and check states inside the
                // containers, so each assertion below proves a restored value.
                group.Controls.AddRange(new Control[] { new RadioButton { Name = "rbKoppar", Checked = true }, new RadioButton { Name = "rbPlast" } });
                form.Controls.Add(group);
                var panel = new Panel { Name = "pnlIsolering" };
                panel.Controls.AddRange(new Control[] { new TextBox { Name = "isoltjocklek" }, new CheckBox { Name = "isolerad" } });
                form.Controls.Add(panel);
                // A check box that an older save has no row for keeps its state.
                form.Controls.Add(new CheckBox { Name = "vnyval", Checked = true });
                DataConverter.DataTableToCtls(dt, form.Controls);

                Assert.Equal("VS", form.Controls["bgr_lager"].Text);
                Assert.True(((CheckBox)form.Controls["vdialogruta"]).Checked);
                Assert.False(((RadioButton)group.Controls["rbKoppar"]).Checked);
                Assert.True(((RadioButton)group.Controls["rbPlast"]).Checked);
                // The label's text is left untouched.
                Assert.Equal("title", form.Controls["lblTitle"].Text);
                Assert.Equal("30", panel.Controls["isoltjocklek"].Text);
                Assert.True(((CheckBox)panel.Controls["isolerad"]).Checked);
                Assert.True(((CheckBox)form.Controls["vnyval"]).Checked);
            }
        }
    }
}
