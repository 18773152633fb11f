/*
 * Busy dialog shown while a repair runs. On load it starts a loop on a thread-pool thread that
 * advances the bar one step every half second, wrapping from 100 back to 1. The loop runs until
 * the shared GblVal.SliderCompleted flag becomes true. It then swaps the label and bar for a
 * message and Yes/No buttons. Yes calls GblVal.deleElevateandExit and closes the form with OK,
 * while No ends the whole process.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using SNGenerator;
using ObreRo;
using VVSDirectUI;

namespace VVSdirektUI {
	public partial class frmSlider : Form {
		private delegate void AsyncTimerTick();
		public frmSlider() {
			InitializeComponent();
		}
		private void frmSlider_Load(object sender, EventArgs e) {
			AsyncTimerTick aTimerTick = new AsyncTimerTick(this.timer1_Tick);
			aTimerTick.BeginInvoke(null, null);
		}
		private void timer1_Tick() {
			int percentage = 0; while (!GblVal.SliderCompleted) {
				percentage += 1;
				// The bar wraps from 100 to 1, so with 500 ms steps a full sweep takes about 50
				// seconds.
				if (percentage > 100) {
					percentage = 1;
				}
				if (progressBar1.InvokeRequired) {
					this.BeginInvoke(new Action(() => progressBar1.Value = percentage));
				}
				else {
					this.progressBar1.Value = percentage;
				}
				Application.DoEvents();
				// Checked again after DoEvents, so completion ends the loop without one more 500
				// ms sleep.
				if (GblVal.SliderCompleted) {
					break;
				}
				Thread.Sleep(500);
			}
			// Each control is checked on its own; from the pool thread, every visibility change is
			// queued to the UI thread.
			if (label1.InvokeRequired) {
				label1.BeginInvoke(new Action(() => label1.Visible = false));
			}
			else {
				label1.Visible = false;
			}
			if (progressBar1.InvokeRequired) {
				progressBar1.BeginInvoke(new Action(() => progressBar1.Visible = false));
			}
			else {
				progressBar1.Visible = false;
			}
			if (richTextBox1.InvokeRequired) {
				richTextBox1.BeginInvoke(new Action(() => richTextBox1.Visible = true));
			}
			else {
				richTextBox1.Visible = true;
			}
			if (btnOK.InvokeRequired) {
				btnOK.BeginInvoke(new Action(() => btnOK.Visible = true));
			}
			else {
				btnOK.Visible = true;
			}
			if (btnCancel.InvokeRequired) {
				btnCancel.BeginInvoke(new Action(() => btnCancel.Visible = true));
			}
			else {
				btnCancel.Visible = true;
			}
		}

		private void btnOK_Click(object sender, EventArgs e) {
			try {
				GblVal.AppendLog("ok button clicked");
				// Called before the form closes; the log lines around it trace progress, because
				// exceptions here are only logged.
				GblVal.deleElevateandExit();//elevate setup and exit
				GblVal.AppendLog("setup invoked");
				this.DialogResult = DialogResult.OK;
				if (InvokeRequired) {
					this.BeginInvoke(new Action(() => this.Close()));
				}
				else {
					this.Close();
				}
				GblVal.AppendLog("form closed");

			}
			catch (Exception ex) {
				GblVal.AppendLog("error " + ex.Message + " " + ex.StackTrace);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			// Environment.Exit ends the process at once with code 0, so no DialogResult reaches
			// the caller.
			Environment.Exit(0);
		}
	}
}
