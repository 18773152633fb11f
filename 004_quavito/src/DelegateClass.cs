/*
 * Updates Windows Forms controls from any thread. Each public method checks InvokeRequired. When
 * called from a thread other than the one that owns the control, it calls itself again through
 * Control.Invoke with a matching private delegate, which blocks until the owning thread has run
 * it. On the owning thread it applies the change and calls Refresh so the control repaints at
 * once. Each catch rethrows with throw;, so callers see the original exception and stack trace.
 */
using System;
using System.Windows.Forms;

namespace quavito
{
    internal class DelegateClass
    {
        /// <summary>
        /// Each delegate's signature matches the public method it wraps, which Control.Invoke needs
        /// for the argument array it passes.
        /// </summary>
        private delegate void AddTextDelegate(Control ctrl, string displaystringFtpStatus);
        private delegate void EnableCtrlDelegate(Control ctrl, bool EnableButton);
        private delegate void VisibleCtrlDelegate(Control ctrl, bool EnableButton, string displayStr);
        private delegate void EnableCtrlAndTextDelegate(Control ctrl, bool EnableButton, string displaystringFtpStatus);

        public void AddNewTextToControl(Control Ctrl, string DisplayString)
        {
            try
            {
                // An empty DisplayString is ignored unless the control is a ListBox, where it
                // clears the items. Types are matched exactly with GetType(), so a control of a
                // derived type changes nothing and is only refreshed.
                if (DisplayString != "" || Ctrl.GetType() == typeof(ListBox))
                {
                    if (Ctrl.InvokeRequired)
                    {
                        Ctrl.Invoke(new AddTextDelegate(AddNewTextToControl), new Object[] { Ctrl, DisplayString });
                    }
                    else
                    {
                        // For a ProgressBar, the string must hold an integer: Convert.ToInt32
                        // throws FormatException otherwise, and the control rejects a value
                        // outside Minimum to Maximum.
                        if (Ctrl.GetType() == typeof(Label))
                            ((Label)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(TextBox))
                            ((TextBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(CheckBox))
                            ((CheckBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(GroupBox))
                            ((GroupBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(Button))
                            ((Button)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(ProgressBar))
                            ((ProgressBar)Ctrl).Value = Convert.ToInt32(DisplayString);
                        else if (Ctrl.GetType() == typeof(ListBox))
                        {
                            // New entries are appended and selected, so the list shows the latest
                            // line.
                            if (DisplayString != "")
                            {
                                ((ListBox)Ctrl).Items.Add(DisplayString);
                                if (((ListBox)Ctrl).Items.Count >= 1)
                                    ((ListBox)Ctrl).SelectedIndex = ((ListBox)Ctrl).Items.Count - 1;
                            }
                            else
                                ((ListBox)Ctrl).Items.Clear();
                        }
                        else if (Ctrl.GetType() == typeof(RichTextBox))
                        {
                            // The first keyword found picks the colour, ignoring case and matching
                            // inside words. "error", "not", "doesn't" or "exception" give red,
                            // "warning" or "succeeded" give green, and anything else gives black.
                            // So "Upload not succeeded" is red, because "not" is tested first. The
                            // line is then written at the current selection in that colour, after
                            // a new line and a 12-hour timestamp with AM/PM, and the box scrolls
                            // to it.
                            if (DisplayString.ToLower().IndexOf("error") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            }
                            else if (DisplayString.ToLower().IndexOf("not") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            }
                            else if (DisplayString.ToLower().IndexOf("doesn't") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            }
                            else if (DisplayString.ToLower().IndexOf("exception") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            }
                            else if (DisplayString.ToLower().IndexOf("warning") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Green;
                            }
                            else if (DisplayString.ToLower().IndexOf("succeeded") >= 0)
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                ((RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Black;
                            }
                            ((RichTextBox)Ctrl).SelectedText = System.Environment.NewLine + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " - " + DisplayString;
                            ((RichTextBox)Ctrl).ScrollToCaret();
                            ((RichTextBox)Ctrl).Refresh();
                            
                        }
                        Ctrl.Refresh();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Disabling a container also disables the child controls inside it.
        /// </summary>
        public void EnableControl(Control Ctrl, bool EnableOrNot)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    Ctrl.Invoke(new EnableCtrlDelegate(EnableControl), new Object[] { Ctrl, EnableOrNot });
                }
                else
                {
                    Ctrl.Enabled = EnableOrNot;
                    Ctrl.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets Text through the base Control property, so it works for any control type, unlike
        /// the typed branches in AddNewTextToControl.
        /// </summary>
        public void EnableControlAndText(Control Ctrl, bool EnableOrNot, string DispStr)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    Ctrl.Invoke(new EnableCtrlAndTextDelegate(EnableControlAndText), new Object[] { Ctrl, EnableOrNot, DispStr });
                }
                else
                {
                    Ctrl.Enabled = EnableOrNot;
                    Ctrl.Text = DispStr;
                    Ctrl.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Here EnableOrNot sets Visible, not Enabled, and Text is replaced as well.
        /// </summary>
        public void VisibleControl(Control Ctrl, bool EnableOrNot, string DisplayString)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    Ctrl.Invoke(new VisibleCtrlDelegate(VisibleControl), new Object[] { Ctrl, EnableOrNot, DisplayString });
                }
                else
                {
                    Ctrl.Visible = EnableOrNot;
                    Ctrl.Text = DisplayString;
                    Ctrl.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
