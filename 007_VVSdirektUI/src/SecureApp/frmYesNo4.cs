/*
 * A fixed-size, always-on-top Windows Forms dialog; Enter and Esc act as OK and Avbryt, closing it
 * with DialogResult.OK or Cancel.
 */
using System.Windows.Forms;

namespace SecureApp
{
    /// <summary>Shows a message; OK goes on (to manual registration), Avbryt cancels.</summary>
    public class frmYesNo4 : Form
    {
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public frmYesNo4(string msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 100);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(256, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(337, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 155);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYesNo4";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IxdeRo VVS registrering";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
