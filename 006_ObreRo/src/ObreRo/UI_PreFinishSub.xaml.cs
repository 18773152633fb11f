/*
 * Builds a license-upgrade summary on a thread-pool thread when the control loads, then posts it
 * into txt_version through the owning window's dispatcher. Vars.DaysLeftInfoVisible picks one of
 * two texts. When it is true, the summary reports the old key as deactivated, shows the new ver 4
 * key, and gives the days left from GetLicenseBL. When it is false, it says the old key is not
 * valid for ver 4 and that a 30-day evaluation is active. The old key's version is read from the
 * number after its first dash.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Controls;
using VVSDirectUI;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_PreFinishSub.xaml
    /// </summary>
    public partial class UI_PreFinishSub : UserControl
    {
        #region Declaration sections
        /// <summary>
        /// The owning window's dispatcher. SetInformation runs off the UI thread, so every control
        /// update is posted through it.
        /// </summary>
        private System.Windows.Threading.Dispatcher dispatcher;
        /// <summary>
        /// Enabled or disabled only through SetEnableMainWindow_btn_Next, which posts the change to
        /// the dispatcher.
        /// </summary>
        private System.Windows.Controls.Button MainWindow_btn_Next;
        /// <summary>
        /// Static, so it holds the most recently constructed instance; each new control overwrites
        /// it.
        /// </summary>
        private static UI_PreFinishSub uiversion;

        #endregion

        #region Settings
        /// --------------------------------------------------------
        /// <summary>
        /// Constructor, startup class
        /// </summary>
        /// ********************************************************
        public UI_PreFinishSub(System.Windows.Threading.Dispatcher _dispatcher, System.Windows.Controls.Button btn_Next)
        {
            InitializeComponent();
            uiversion = this;
            this.dispatcher = _dispatcher;
            this.MainWindow_btn_Next = btn_Next;
        }
        #endregion

        private void UI_PreFinishSub_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clearing first means that a repeated Loaded event does not pile the summary up
            // twice.
            txt_version.Document.Blocks.Clear();

            AsyncUIVersion ui = new AsyncUIVersion(SetInformation);
            // Delegate BeginInvoke runs SetInformation on a thread-pool thread. With no callback
            // and no EndInvoke, an exception thrown inside it is not rethrown here, and the box
            // stays empty.
            ui.BeginInvoke(null, null);
        }

        #region Formatterings Metoder
        private void AppendToRichTextBox(RichTextBox richtxt, string msg)
        {
            // An empty message clears the whole document. Any other message is appended after a
            // newline, so the first appended text starts on a blank line.
            if (msg == string.Empty)
            {
                dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Background,
                new Action(delegate()
                {
                    richtxt.SelectAll();
                    richtxt.Selection.Text = string.Empty;
                }));
            }
            else
            {
                dispatcher.BeginInvoke(  
                     System.Windows.Threading.DispatcherPriority.Background,  
                     new System.Threading.SendOrPostCallback((arg)=>  
                     {  
                      richtxt.AppendText(Environment.NewLine + msg);  
                     }), null);
            }
        }

        private void SetEnableMainWindow_btn_Next(Boolean value)
        {
            // Background priority queues the IsEnabled change behind pending layout and input
            // work.
            dispatcher.BeginInvoke(
            System.Windows.Threading.DispatcherPriority.Background,
            new Action(delegate()
            {
                MainWindow_btn_Next.SetValue(System.Windows.UIElement.IsEnabledProperty, value);
            }));
        }
        #endregion

        #region Other Methode
        private delegate void AsyncUIVersion();
        private void SetInformation()
        {
            // All text goes into one builder and is appended with a single dispatcher post at the
            // end.
            StringBuilder sb = new StringBuilder();

            if (Vars.DaysLeftInfoVisible)
            {
                sb.AppendLine("Installation av uppgraderingen är nu genomförd.");
                if (!string.IsNullOrEmpty(Vars.SerialKey2xy))
                {
                    // The version comes from the second dash-separated field. For example,
                    // "X-2500-Y" gives 2500 and the ver 2 branch. The values 2000, 3000 and 4000
                    // match neither range, so no old-key line is written. A key without a dash
                    // throws IndexOutOfRangeException, and a non-numeric field throws
                    // FormatException.
                    if (Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) > 2000 && Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) < 3000)
                    {
                        // When the old and new keys are the same string, the version label is
                        // CopiedFrom if it is set. Otherwise the fixed ver 2 label is used, just
                        // as when the keys differ.
                        if (Vars.SerialKey2xy == Vars.SerialKey4xy)
                        {
                            if (!string.IsNullOrEmpty(Vars.CopiedFrom))
                            {
                                sb.AppendLine("Er licensnyckel ver " + Vars.CopiedFrom + " är inaktiverad.");
                            }
                            else
                            {
                                sb.AppendLine("Er licensnyckel ver 2. är inaktiverad.");
                            }
                        }
                        else
                        {
                            sb.AppendLine("Er licensnyckel ver 2. är inaktiverad.");
                        }
                        sb.AppendLine(Vars.SerialKey2xy);
                    }
                    else if (Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) > 3000 && Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) < 4000)
                    {
                        if (Vars.SerialKey2xy == Vars.SerialKey4xy)
                        {
                            if (!string.IsNullOrEmpty(Vars.CopiedFrom))
                            {
                                sb.AppendLine("Er licensnyckel ver " + Vars.CopiedFrom + " är inaktiverad.");
                            }
                            else
                            {
                                sb.AppendLine("Er licensnyckel ver 3. är inaktiverad.");
                            }
                        }
                        else
                        {
                            sb.AppendLine("Er licensnyckel ver 3. är inaktiverad.");
                        }
                        sb.AppendLine(Vars.SerialKey2xy);
                    }
                }
                else if (!string.IsNullOrEmpty(Vars.SerialKey1xy))
                {
                    sb.AppendLine("Er licensnyckel ver 1. är inaktiverad.");
                    sb.AppendLine(Vars.SerialKey1xy);
                }
                sb.AppendLine(string.Empty);
                sb.AppendLine("Detta är er nya licensnyckel ver 4.");
                sb.AppendLine(Vars.SerialKey4xy);

                GetLicenseBL getLicense = new GetLicenseBL();
                // Both branches append the same blank line and days-left sentence, so this check
                // does not change the output.
                if (!string.IsNullOrEmpty(Vars.SerialKey1xy))
                {
                        sb.AppendLine(string.Empty);
                        // getdaysleft is asked about the new ver 4 key, and its string result is
                        // inserted as returned.
                        String daysleft = getLicense.getdaysleft(Vars.SerialKey4xy);
                        sb.AppendLine("Uppgraderad " + Vars.SetupVersion + "-version har " + daysleft + " dagar kvar på innevarande licensperiod.");
                }
                else
                {
                    sb.AppendLine(string.Empty);
                    String daysleft = getLicense.getdaysleft(Vars.SerialKey4xy);
                    sb.AppendLine("Uppgraderad " + Vars.SetupVersion + "-version har " + daysleft + " dagar kvar på innevarande licensperiod.");
                }
                
            }
            else
            {
                sb.AppendLine("Installation av uppgraderingen är nu genomförd.");
                // Uses the same version ranges as above, but here the old key is reported as not
                // valid for ver 4 rather than as deactivated.
                if (!string.IsNullOrEmpty(Vars.SerialKey2xy))
                {
                    if (Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) > 2000 && Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) < 3000)
                    {
                        sb.AppendLine("Er licensnyckel ver 2.");
                        sb.AppendLine(Vars.SerialKey2xy);

                        sb.AppendLine(string.Empty);
                        sb.AppendLine("Er registrerade licens är inte glitig licensnyckel för ver 4.");
                        sb.AppendLine("Och måste därför uppgraderas.");
                    }
                    else if (Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) > 3000 && Convert.ToInt32(Vars.SerialKey2xy.Split('-')[1]) < 4000)
                    {
                        sb.AppendLine("Er licensnyckel ver 3.");
                        sb.AppendLine(Vars.SerialKey2xy);

                        sb.AppendLine(string.Empty);
                        sb.AppendLine("Er registrerade licens är inte glitig licensnyckel för ver 4.");
                        sb.AppendLine("Och måste därför uppgraderas.");
                    }
                }
                else if (!string.IsNullOrEmpty(Vars.SerialKey1xy))
                {
                    sb.AppendLine("Er licensnyckel ver 1.");
                    sb.AppendLine(Vars.SerialKey1xy);

                    sb.AppendLine(string.Empty);
                    sb.AppendLine("Er registrerade licens är inte glitig licensnyckel för ver 4.");
                    sb.AppendLine("Och måste därför uppgraderas.");
                }

                // Appended on this path even when no old key matched any range.
                sb.AppendLine("Utvärderingsperiod om 30 dagar är aktiverad.");

                sb.AppendLine(string.Empty);
                sb.AppendLine("Uppgradering kan endast ske till hyrlicens.");
                sb.AppendLine("Kontakta er återförsäljare eller IxdeRo");
                sb.AppendLine("info@ixdero.example");

                
            }

            // The builder always holds at least the completion line, so this call always appends
            // and never takes the clearing branch.
            AppendToRichTextBox(txt_version, sb.ToString());
        }
        #endregion
    }
}
