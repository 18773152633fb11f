namespace IxdeRoBATTEUI
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageCurrent = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAttributes = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPageBlocks = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabPageFolder = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageDrawings = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.tabPageFolderAttributes = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonUpdateSelected = new System.Windows.Forms.Button();
            this.buttonZoom = new System.Windows.Forms.Button();
            this.buttonZoomPrevious = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageCurrent);
            this.tabControlMain.Controls.Add(this.tabPageFolder);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            // 
            // tabPageCurrent
            // 
            this.tabPageCurrent.Controls.Add(this.tabControl1);
            this.tabPageCurrent.Name = "tabPageCurrent";
            this.tabPageCurrent.Text = "Current drawing";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAttributes);
            this.tabControl1.Controls.Add(this.tabPageBlocks);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPageAttributes
            // 
            this.tabPageAttributes.Controls.Add(this.dataGridView1);
            this.tabPageAttributes.Name = "tabPageAttributes";
            this.tabPageAttributes.Text = "Attributes";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // tabPageBlocks
            // 
            this.tabPageBlocks.Controls.Add(this.listView1);
            this.tabPageBlocks.Name = "tabPageBlocks";
            this.tabPageBlocks.Text = "Blocks";
            // 
            // listView1
            // 
            this.listView1.Columns.Add("Block", 200);
            this.listView1.Columns.Add("Handle", 100);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // tabPageFolder
            // 
            this.tabPageFolder.Controls.Add(this.tabControl2);
            this.tabPageFolder.Name = "tabPageFolder";
            this.tabPageFolder.Text = "Drawings in folder";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageDrawings);
            this.tabControl2.Controls.Add(this.tabPageFolderAttributes);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            // 
            // tabPageDrawings
            // 
            this.tabPageDrawings.Controls.Add(this.listView2);
            this.tabPageDrawings.Controls.Add(this.textBoxFolder);
            this.tabPageDrawings.Controls.Add(this.buttonBrowse);
            this.tabPageDrawings.Name = "tabPageDrawings";
            this.tabPageDrawings.Text = "Drawings";
            // 
            // listView2
            // 
            this.listView2.CheckBoxes = true;
            this.listView2.Columns.Add("Drawing", 300);
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.ReadOnly = true;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Text = "Folder...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // tabPageFolderAttributes
            // 
            this.tabPageFolderAttributes.Controls.Add(this.dataGridView2);
            this.tabPageFolderAttributes.Name = "tabPageFolderAttributes";
            this.tabPageFolderAttributes.Text = "Attributes";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.Add(this.buttonSelect);
            this.panelButtons.Controls.Add(this.buttonUpdate);
            this.panelButtons.Controls.Add(this.buttonUpdateSelected);
            this.panelButtons.Controls.Add(this.buttonZoom);
            this.panelButtons.Controls.Add(this.buttonZoomPrevious);
            this.panelButtons.Controls.Add(this.buttonExport);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            // 
            // buttons
            // 
            this.buttonSelect.AutoSize = true;
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Text = "Select block";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            this.buttonUpdate.AutoSize = true;
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            this.buttonUpdateSelected.AutoSize = true;
            this.buttonUpdateSelected.Name = "buttonUpdateSelected";
            this.buttonUpdateSelected.Text = "Update picked blocks";
            this.buttonUpdateSelected.Click += new System.EventHandler(this.buttonUpdateSelected_Click);
            this.buttonZoom.AutoSize = true;
            this.buttonZoom.Name = "buttonZoom";
            this.buttonZoom.Text = "Zoom";
            this.buttonZoom.Click += new System.EventHandler(this.buttonZoom_Click);
            this.buttonZoomPrevious.AutoSize = true;
            this.buttonZoomPrevious.Name = "buttonZoomPrevious";
            this.buttonZoomPrevious.Text = "Zoom previous";
            this.buttonZoomPrevious.Click += new System.EventHandler(this.buttonZoomPrevious_Click);
            this.buttonExport.AutoSize = true;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Text = "Export CSV";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            this.buttonClose.AutoSize = true;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus.Name = "labelStatus";
            // 
            // frmMain
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.panelButtons);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch attributes";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageCurrent;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAttributes;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tabPageBlocks;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TabPage tabPageFolder;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageDrawings;
        public System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TabPage tabPageFolderAttributes;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonUpdateSelected;
        private System.Windows.Forms.Button buttonZoom;
        private System.Windows.Forms.Button buttonZoomPrevious;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelStatus;
    }
}
