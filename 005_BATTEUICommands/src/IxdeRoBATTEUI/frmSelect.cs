/*
 * Builds a small dialog in code that lists a caller-supplied attribute list as tag, prompt and
 * value rows. The caller sets attributes before showing it; on load the rows and the title are
 * filled, and OK publishes the list to the shared state before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxdeRoBATTEUI
{
    /// <summary>Shows the attributes of the block just picked; OK makes them the current attributes.</summary>
    public class frmSelect : Form
    {
        /// <summary>
        /// Must be set before the form loads; a null or empty list leaves the rows blank and the
        /// title generic.
        /// </summary>
        public List<Attribute> attributes;

        private readonly ListView listView1 = new ListView();
        private readonly Button buttonOk = new Button();
        private readonly Button buttonCancel = new Button();
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        public frmSelect()
        {
            listView1.Dock = DockStyle.Fill;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.Columns.Add("Tag", 120);
            listView1.Columns.Add("Prompt", 160);
            listView1.Columns.Add("Value", 160);
            buttonOk.Text = "OK";
            buttonOk.Name = "buttonOk";
            buttonOk.Click += buttonOk_Click;
            buttonCancel.Text = "Cancel";
            buttonCancel.Name = "buttonCancel";
            // Setting DialogResult on the button closes the modal form with Cancel without a
            // handler, leaving the shared attributes untouched.
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.AutoSize = true;
            panelButtons.Controls.Add(buttonOk);
            panelButtons.Controls.Add(buttonCancel);
            Controls.Add(listView1);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(460, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Text = GblVal.vvscaption + " - Selected block";
            Load += frmSelect_Load;
        }

        private void frmSelect_Load(object sender, EventArgs e)
        {
            if (attributes == null || attributes.Count == 0) return;
            // All rows come from one block, so the first attribute's block name and handle label
            // the window.
            Text = GblVal.vvscaption + " - " + attributes[0].attribute_block_name + " (" + attributes[0].attribute_block_handle + ")";
            foreach (Attribute a in attributes)
            {
                listView1.Items.Add(new ListViewItem(new[] { a.attribute_tag, a.attribute_prompt, a.attribute_value }));
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Both current-attribute fields refer to the same list afterwards, so a change made
            // through either one shows in the other.
            GblVal.frmMain_Current_Attributes = attributes;
            GblVal.frmMain_Current_Attributesm = attributes;
            DialogResult = DialogResult.OK;
        }
    }
}
