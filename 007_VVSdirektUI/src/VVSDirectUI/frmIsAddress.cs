/*
 * A read-only, always-on-top dialog whose text is built when the form loads. IsMore must therefore
 * be set between construction and ShowDialog to add the paragraph about approving the server.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace VVSDirectUI
{
    /// <summary>
    /// Tells that the IxdeRo licence server can't be reached; with IsMore it also tells how to
    /// get the server approved.
    /// </summary>
    public class frmIsAddress : Form
    {
        /// <summary>
        /// Read only by the Load handler; when left false, only the short message is shown.
        /// </summary>
        public bool IsMore = false;
        private RichTextBox richTextBox1;
        private Button btnOK;

        public frmIsAddress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is composed on Load, not in the constructor, so that a caller's IsMore setting
        /// takes effect.
        /// </summary>
        private void frmIsAddress_Load(object sender, EventArgs e)
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("IxdeRo Licens server är för tillfället inte kontaktbar.");
            str.AppendLine("Detta påverkar registrering av licens samt att flytta/av registrerad licens mellan datorer.");
            str.AppendLine("Prova igen efter 24 timmar eller kontakta er återförsäljare eller IxdeRo support på support@ixdero.se");
            if (IsMore)
            {
                str.AppendLine("");
                str.AppendLine("Registreringssidan www.license-server.example (IxdeRo licensserver) kan vara en sida som inte är godkänd i er dator. Kontakta er system administratör som godkänner komunikation med www.license-server.example.");
            }
            str.AppendLine("");
            str.AppendLine("Kvarstår problem med registrering kontaktat support@ixdero.se.");
            richTextBox1.Text = str.ToString();
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new RichTextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(400, 150);
            this.richTextBox1.TabIndex = 1;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(337, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(424, 205);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIsAddress";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IxdeRo licensserver";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmIsAddress_Load);
            this.ResumeLayout(false);
        }
    }
}
