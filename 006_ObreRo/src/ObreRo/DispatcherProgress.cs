/*
 * Shows a job's progress in its window from the job's own thread: each call posts the change to the
 * window's Dispatcher. The install copy, the repair copy and the cleanup derive from it; the
 * maintenance window hands its own Dispatcher in.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ObreRo
{
    public class DispatcherProgress
    {
        public Dispatcher dispatcher;

        public void UpdateProgress(Label label, string text)
        {
            dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                label.SetValue(ContentControl.ContentProperty, text);
            }));
        }

        public void SetProgressBarValue(ProgressBar progressbar, double value)
        {
            dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                progressbar.SetValue(System.Windows.Controls.Primitives.RangeBase.ValueProperty, value);
            }));
        }

        public void AppendToRichTextBox(RichTextBox richtxt, string msg)
        {
            if (msg == string.Empty)
            {
                dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
                {
                    richtxt.SelectAll();
                    richtxt.Selection.Text = string.Empty;
                }));
            }
            else
            {
                dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
                {
                    richtxt.AppendText(Environment.NewLine + msg);
                }));
            }
        }

        /// <summary>True when the folder exists, or can be made, and a file can be written in it.</summary>
        public bool folderControl(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                string probe = Path.Combine(path, Path.GetRandomFileName());
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
