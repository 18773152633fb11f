/*
 * Shows the final wizard page. On load it blanks two labels, sets a wait cursor and starts a
 * thread that queues every label, button and cursor change back onto the UI thread. The queued
 * updates write the completion texts, relabel the main window's Cancel button as the finish
 * button, restore arrow cursors and finally enable that button.
 */
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VVSdirektUI;

namespace ObreRo
{
    /// <summary>
    /// Interaction logic for UI_Finish.xaml
    /// </summary>
    public partial class UI_Finish : System.Windows.Controls.UserControl
    {
        public UI_Finish()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The main window's Cancel button doubles as the finish button; it is captured here on
            // the UI thread and handed to the worker.
            Button finbutton = MainWindow.getInstance().btn_Cancel;
            lbl_Header1.Content =  "";
            label1.Content = "";
            this.Cursor = Cursors.Wait;
            // The worker only queues updates; the controls are passed in because they may be
            // changed only through their Dispatcher, not from this thread.
            Thread installThread = new Thread(() => { DoLongRunningProcess(this, MainWindow.getInstance(), label2, label1, lbl_Header1, lbl_Header, finbutton); });
            installThread.Start();
        }

        private void DoLongRunningProcess(UI_Finish uifinish,  MainWindow mainwnd, Label progressLabel, Label lblRetsart, Label lblheader1, Label lblheader,  Button finishbutton)
        {
            // Each update is posted separately with BeginInvoke at Background priority, so the
            // worker never waits. Posts with the same priority run on the UI thread in the order
            // queued, so the cursor resets and the button enabling come after the texts.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
            new System.Threading.SendOrPostCallback(delegate (object state)
            {
                progressLabel.SetValue(ContentControl.ContentProperty, "");

            }), null);
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
            new System.Threading.SendOrPostCallback(delegate (object state)
            {
                lblheader.SetValue(ContentControl.ContentProperty, "");

            }), null);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
               new System.Threading.SendOrPostCallback(delegate (object state)
               {
                   lblRetsart.SetValue(ContentControl.ContentProperty, "Starta om datorn för att installationen skall slutföras");

               }), null);
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
            new System.Threading.SendOrPostCallback(delegate (object state)
            {
                lblheader1.SetValue(ContentControl.ContentProperty, "Installation av " + Vars.vvscaption + " är klar");


            }), null);


            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
            new System.Threading.SendOrPostCallback(delegate (object state)
            {
                finishbutton.SetValue(ContentControl.ContentProperty, "Slutför installation");

            }), null);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
           new System.Threading.SendOrPostCallback(delegate (object state)
           {
               chk_open_ixderovvs.SetValue(ContentControl.ContentProperty, "Starta : IxdeRo VVS för " + Vars.InstalledProductName);



           }), null);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
             new System.Threading.SendOrPostCallback(delegate (object state)
             {
                 uifinish.SetValue(CursorProperty, Cursors.Arrow);

             }), null);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate (object state)
            {
                mainwnd.SetValue(CursorProperty, Cursors.Arrow);

            }), null);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
 new System.Threading.SendOrPostCallback(delegate (object state)
 {
     // The button is enabled only in this last queued update, after all texts and cursors are set.
     mainwnd.btn_Cancel.SetValue(IsEnabledProperty, true);

 }), null);
        }
    }
}
