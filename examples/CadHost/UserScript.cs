/*
 * Plays a user at modal dialogs with a Windows Forms timer, which fires while the dialog's modal
 * loop pumps messages. Every 200 ms Tick takes the newest visible form not yet handled and records
 * a description of it in Seen. It then applies the next queued step to that form, or closes the
 * form when no step is left. Steps are used in order, one per dialog. A step that throws is
 * recorded and its form is closed. Dispose stops the timer, so a script should wrap just the
 * command whose dialogs it plays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CadHost
{
    /// <summary>
    /// Plays the user at the plug-in's modal dialogs: each step is done on the next dialog that opens (a form of the
    /// plug-in or a message box). When no step is left, further dialogs are closed.
    /// </summary>
    public sealed class UserScript : IDisposable
    {
        private readonly Queue<Action<Form>> steps;
        /// <summary>
        /// Forms already handled, so that a dialog still open after its step never gets a second
        /// step.
        /// </summary>
        private readonly HashSet<Form> done = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 200 };

        public UserScript(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        /// <summary>What the user saw, one line a dialog.</summary>
        public List<string> Seen { get; } = new List<string>();

        public int StepsLeft => steps.Count;

        private void Tick()
        {
            // Application.OpenForms lists forms in opening order, so the last match is the most
            // recently opened dialog.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !done.Contains(f));
            if (form == null) return;
            done.Add(form);
            Seen.Add(Describe(form));
            if (steps.Count == 0)
            {
                form.Close();
                return;
            }
            try
            {
                steps.Dequeue()(form);
            }
            catch (Exception ex)
            {
                Seen.Add("[step failed] " + ex.Message);
                form.Close();
            }
        }

        public static string Describe(Form form)
        {
            // A form type with a non-public instance field msgbox_text is reported by that field's
            // value alone, without its controls.
            var message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (message != null) return "[message] " + message.GetValue(form);
            string text = "[" + form.GetType().Name + "] " + form.Text;
            foreach (Control c in Find<Control>(form, null).Where(c => c.Visible))
            {
                // Grids and list views each add one indented line per row, with the cells joined
                // by " | ".
                if (c is DataGridView grid)
                    text += grid.Rows.Cast<DataGridViewRow>().Aggregate("", (s, r) => s + "\n    " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(x => x.Value)));
                if (c is ListView list)
                    text += list.Items.Cast<ListViewItem>().Aggregate("", (s, i) => s + "\n    " + string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text)));
            }
            return text;
        }

        public static IEnumerable<T> Find<T>(Control parent, string name) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                // The search is depth-first, returning a control before its children; a null name
                // matches every control of type T.
                if (c is T t && (name == null || c.Name == name)) yield return t;
                foreach (T inner in Find<T>(c, name)) yield return inner;
            }
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // When no such control exists, First throws InvalidOperationException, which inside a
            // step reaches Tick's catch.
            return Find<T>(form, name).First();
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Types a value into the Value cell of the first row with that tag, as the user would.</summary>
        public static void Edit(Form form, string grid, string tag, string value)
        {
            DataGridView g = Get<DataGridView>(form, grid);
            // Rows are matched on the attribute_tag cell, and the edited cell is the one named
            // attribute_value.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["attribute_tag"].Value == tag);
            g.CurrentCell = row.Cells["attribute_value"];
            // Starts an edit so the grid creates its editing control; setting that control's text
            // and calling EndEdit commits the value through the grid's editing path, as typed
            // input would be.
            g.BeginEdit(true);
            g.EditingControl.Text = value;
            g.EndEdit();
        }

        /// <summary>
        /// Stopping the timer ends the script; steps still queued are dropped.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
