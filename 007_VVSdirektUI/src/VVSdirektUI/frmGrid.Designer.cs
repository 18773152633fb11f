namespace VVSdirektUI
{
    partial class frmGrid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrid));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.RegistryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfigColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SysFileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebServerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnRepair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegistryColumn,
            this.ConfigColumn,
            this.SysFileColumn,
            this.WebServerColumn});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 150;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(622, 393);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // RegistryColumn
            // 
            this.RegistryColumn.DataPropertyName = "registry";
            this.RegistryColumn.HeaderText = "Entry1";
            this.RegistryColumn.Name = "RegistryColumn";
            this.RegistryColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ConfigColumn
            // 
            this.ConfigColumn.DataPropertyName = "config";
            this.ConfigColumn.HeaderText = "Entry2";
            this.ConfigColumn.Name = "ConfigColumn";
            this.ConfigColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SysFileColumn
            // 
            this.SysFileColumn.DataPropertyName = "sysfile";
            this.SysFileColumn.HeaderText = "Entry3";
            this.SysFileColumn.Name = "SysFileColumn";
            this.SysFileColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WebServerColumn
            // 
            this.WebServerColumn.DataPropertyName = "webserver";
            this.WebServerColumn.HeaderText = "WebServer";
            this.WebServerColumn.Name = "WebServerColumn";
            this.WebServerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WebServerColumn.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(559, 413);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(478, 413);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Uppdatera";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRepair
            // 
            this.btnRepair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepair.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnRepair.Enabled = false;
            this.btnRepair.Location = new System.Drawing.Point(397, 413);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(75, 23);
            this.btnRepair.TabIndex = 3;
            this.btnRepair.Text = "Reparera";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // frmGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(646, 448);
            this.Controls.Add(this.btnRepair);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo VVS Administration";
            this.Load += new System.EventHandler(this.frmGrid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGrid_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGrid_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnRepair;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistryColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfigColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SysFileColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebServerColumn;
    }
}
