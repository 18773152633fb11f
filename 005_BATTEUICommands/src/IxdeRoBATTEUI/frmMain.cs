/*
 * Shows block attributes of the current drawing or of the .dwg files in a folder, lets the user
 * edit the Value column, and hands the chosen action back to the calling command through GblVal.
 * The command fills the public flags and lists before showing the form. Load binds those lists to
 * the two grids and restores the tab positions that the previous close saved in GblVal. Each
 * action button stores its payload in GblVal (edited attributes, one attribute or a file list),
 * then Done records the BDialogResult and closes the form. FormClosing writes Cancel only when no
 * action was chosen, and saves the three tab indexes for the next showing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IxdeRoBATTEUI
{
    /// <summary>
    /// The batch attribute editor: the attributes of the current drawing (tab 0) or of the drawings in a folder (tab 1).
    /// Each action button leaves its BDialogResult in GblVal for the command; any other close leaves Cancel.
    /// </summary>
    public partial class frmMain : Form
    {
        public bool is_call_back;
        /// <summary>
        /// Load reads this flag and the next one to pick the list bound to each grid; is_call_back
        /// is not read here.
        /// </summary>
        public bool is_call_back_from_select;
        public bool is_call_back_from_selectm;

        public List<Attribute> data;
        /// <summary>
        /// selected_data replaces data in the current-drawing grid after a single-drawing select.
        /// For the folder grid, alldwgdata takes precedence over selected_datam.
        /// </summary>
        public List<Attribute> selected_data;
        public List<Attribute> selected_datam;
        public List<Attribute> alldwgdata;
        public List<BlockReference> blockrefs;

        /// <summary>
        /// Only Done sets this, so FormClosing can tell an action close from a plain window close
        /// and keep the action's result.
        /// </summary>
        private bool action_chosen;

        public frmMain()
        {
            InitializeComponent();
            this.Text = GblVal.vvscaption + " - " + this.Text;
            SetColumns(dataGridView1, false);
            // The folder grid gets an extra Drawing column in front of the shared columns.
            SetColumns(dataGridView2, true);
            FillDrawings();
        }

        private static void SetColumns(DataGridView grid, bool withFile)
        {
            // With auto-generation off, only the columns added below appear, each bound to an
            // Attribute property through DataPropertyName.
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            if (withFile) AddColumn(grid, "attribute_file_name", "Drawing");
            AddColumn(grid, "attribute_layout_name", "Layout");
            AddColumn(grid, "attribute_block_name", "Block");
            AddColumn(grid, "attribute_tag", "Tag");
            AddColumn(grid, "attribute_prompt", "Prompt");
            // Every column is read-only except Value. Its edits reach the bound objects when Shown
            // calls EndEdit.
            AddColumn(grid, "attribute_value", "Value").ReadOnly = false;
        }

        private static DataGridViewColumn AddColumn(DataGridView grid, string property, string header)
        {
            var column = new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = property, ReadOnly = true };
            grid.Columns.Add(column);
            return column;
        }

        /// <summary>Lists the drawings of GblVal.selected_directory, each item's Tag holding the full path.</summary>
        private void FillDrawings()
        {
            listView2.Items.Clear();
            textBoxFolder.Text = GblVal.selected_directory;
            // An unset or missing folder leaves the list empty, while the text box still shows the
            // stored path.
            if (string.IsNullOrEmpty(GblVal.selected_directory) || !Directory.Exists(GblVal.selected_directory)) return;
            foreach (FileInfo file in new DirectoryInfo(GblVal.selected_directory).GetFiles("*.dwg").OrderBy(f => f.Name))
            {
                listView2.Items.Add(new ListViewItem(file.Name) { Tag = file.FullName });
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The constructor already filled the list; this refreshes it from
            // GblVal.selected_directory as it stands when the form is shown.
            FillDrawings();
            foreach (BlockReference b in blockrefs ?? new List<BlockReference>())
            {
                listView1.Items.Add(new ListViewItem(new[] { b.block_name, b.block_handle }) { Tag = b });
            }
            // For example, a select callback without the selectm flag binds selected_data;
            // otherwise data is bound. A null list becomes an empty one, so Shown still finds a
            // List.
            dataGridView1.DataSource = (is_call_back_from_select && !is_call_back_from_selectm ? selected_data : data) ?? new List<Attribute>();
            // Restore ignores out-of-range values such as -1, leaving the designer's tab selected.
            Restore(tabControlMain, GblVal.tab_index_to_restoreMain);
            Restore(tabControl1, GblVal.tab_index_to_restore);
            Restore(tabControl2, GblVal.tab_index_to_restorem);
            if (is_call_back_from_selectm)
            {
                // After a folder select, the form opens on the folder tab and its second inner
                // tab.
                dataGridView2.DataSource = alldwgdata ?? selected_datam ?? new List<Attribute>();
                tabControlMain.SelectedIndex = 1;
                tabControl2.SelectedIndex = 1;
            }
        }

        private static void Restore(TabControl tabs, int index)
        {
            if (index >= 0 && index < tabs.TabCount) tabs.SelectedIndex = index;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Done sets DialogResult, which closes the form and runs this handler; without the
            // flag the chosen result would be overwritten with Cancel.
            if (!action_chosen) GblVal.frmMain_ixdero_done_dialog = BDialogResult.Cancel;
            // The selected and restore copies receive the same index.
            GblVal.selected_tab_indexMain = GblVal.tab_index_to_restoreMain = tabControlMain.SelectedIndex;
            GblVal.selected_tab_index = GblVal.tab_index_to_restore = tabControl1.SelectedIndex;
            GblVal.selected_tab_indexm = GblVal.tab_index_to_restorem = tabControl2.SelectedIndex;
        }

        private bool InFolderTab => tabControlMain.SelectedIndex == 1;

        private void Done(BDialogResult result)
        {
            GblVal.frmMain_ixdero_done_dialog = result;
            action_chosen = true;
            DialogResult = DialogResult.OK;
        }

        private List<Attribute> Shown(DataGridView grid)
        {
            // Commits a cell still being edited, so the last typed value is in the list handed to
            // the command.
            grid.EndEdit();
            return (grid.DataSource as List<Attribute>) ?? new List<Attribute>();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler also fires when the selection is cleared, and the delegate may be unset;
            // both cases leave the grid unchanged.
            if (listView1.SelectedItems.Count == 0 || GblVal.GetAttributesDBdelobjactive == null) return;
            var block = (BlockReference)listView1.SelectedItems[0].Tag;
            // Queries by block handle only, passing empty strings for the other two arguments.
            dataGridView1.DataSource = GblVal.GetAttributesDBdelobjactive(string.Empty, block.block_handle, string.Empty);
            labelStatus.Text = "Attributes of " + block.block_name + " (" + block.block_handle + ")";
        }

        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView2.SelectedItems.Count == 0 || GblVal.GetAttributesDBdelobj == null) return;
            // The item's Tag holds the full path set by FillDrawings.
            dataGridView2.DataSource = GblVal.GetAttributesDBdelobj(Convert.ToString(listView2.SelectedItems[0].Tag), string.Empty, string.Empty);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = GblVal.selected_directory })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The folder changes and the list reloads only when the user confirms the dialog.
                GblVal.selected_directory = dialog.SelectedPath;
            }
            FillDrawings();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Selecting in the folder tab needs at least one drawing; the current-drawing tab has
            // no such check.
            if (InFolderTab && listView2.Items.Count == 0)
            {
                labelStatus.Text = "There are no drawings in the folder.";
                return;
            }
            Done(InFolderTab ? BDialogResult.SelectM : BDialogResult.Select);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // The whole displayed list is sent, unchanged rows included.
            GblVal.frmMain_Current_Attributes = Shown(InFolderTab ? dataGridView2 : dataGridView1);
            Done(InFolderTab ? BDialogResult.UpdateMultiple : BDialogResult.Update);
        }

        private void buttonUpdateSelected_Click(object sender, EventArgs e)
        {
            GblVal.frmMain_Current_Attributes = Shown(InFolderTab ? dataGridView2 : dataGridView1);
            // The result is the same for both tabs; only the list differs.
            Done(BDialogResult.UpdateSelected);
        }

        private void buttonZoom_Click(object sender, EventArgs e)
        {
            // Zoom always uses the current-drawing grid, whichever tab is showing.
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                labelStatus.Text = "Choose an attribute to zoom to.";
                return;
            }
            GblVal.frmMain_Current_Attribute = (Attribute)row.DataBoundItem;
            Done(BDialogResult.Zoom);
        }

        private void buttonZoomPrevious_Click(object sender, EventArgs e)
        {
            Done(BDialogResult.ZoomPrevious);
        }

        /// <summary>
        /// Hands the drawings to export to the command in GblVal.Filelist, and the command has the LISP write the CSV:
        /// the current drawing (tab 0), or the checked drawings of the folder, all when none is checked (tab 1).
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            var files = new List<FileInfo>();
            if (InFolderTab)
            {
                // For example, five drawings with two checked export two; with none checked, all
                // five are exported.
                IEnumerable<ListViewItem> items = listView2.CheckedItems.Count != 0 ? listView2.CheckedItems.Cast<ListViewItem>() : listView2.Items.Cast<ListViewItem>();
                files.AddRange(items.Select(item => new FileInfo(Convert.ToString(item.Tag))));
                if (files.Count == 0)
                {
                    labelStatus.Text = "There are no drawings in the folder.";
                    return;
                }
            }
            else
            {
                // With all filters empty, this fetches every attribute of the current drawing. The
                // drawing's path is then read from the first row, so a drawing without attributes
                // cannot be exported.
                List<Attribute> rows = GblVal.GetAttributesDBdelobjactive(string.Empty, string.Empty, string.Empty);
                if (rows.Count == 0)
                {
                    labelStatus.Text = "The drawing has no attributes.";
                    return;
                }
                files.Add(new FileInfo(rows[0].attribute_file_name));
            }

            GblVal.Filelist = files;
            // The result tells the command whether the list holds folder drawings or the current
            // one.
            Done(InFolderTab ? BDialogResult.ExportCSVMultiple : BDialogResult.ExportCSVCSV);
        }
    }
}
