/*
 * A Windows Forms retry prompt that shows the caller-set MESSAGE when it loads. Both buttons hide
 * and close the form, and the designer's button DialogResult values report OK for retry and Cancel
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace ObreRo
{
    public partial class frmRetry : Form
    {
        public frmRetry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only once, in frmRetry_Load, so it must be set before the form is shown.
        /// </summary>
        public string MESSAGE { get; set; }

        private void frmRetry_Load(object sender, EventArgs e)
        {
            richTextBox1.Clear();
            richTextBox1.AppendText(MESSAGE);
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }
    }
}
