/*
 * Progress dialog that times a license-service call against GblVal.SlowSpeedCutOff milliseconds.
 * On load it checks the address through GetLicenseBL; if that fails, it shows frmIsAddress and
 * closes. Otherwise it starts GetDummyKey and the parameterless timer1_Tick loop as asynchronous
 * delegate calls. The loop polls the shared GblVal.ThreadCompleted flag and moves the bar. It
 * closes the form with OK when the flag is set and with Cancel once the cutoff passes.
 */
using System;
using System.Windows.Forms;
using VVSDirectUI;
using VVSDirectUI.ServiceReference1;
using System.Threading;

namespace VVSdirektUI {
	public partial class frmInternetSpeed : Form {
		private delegate void AsyncGetDummyKey();
		private delegate void AsyncTimerTick();
		double starttime = 0;
		/// <summary>
		/// The field initializer reads the setting once, when the form is constructed.
		/// </summary>
		int SlowSpeedCutOff = System.Convert.ToInt32(GblVal.SlowSpeedCutOff);
		public frmInternetSpeed() {
			InitializeComponent();
			this.Shown += new EventHandler(this.Form1_Shown);//ladda timer1 när formen har laddat
			backgroundWorker1.WorkerReportsProgress = true;
			backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
		}

		private void Form1_Shown(object sender, EventArgs e) {
		}
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			GetLicenseBL itsreg = new GetLicenseBL();
		}
		private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
			// ProgressBar keeps its default range of 0 to 100 here, so a percentage outside that
			// range makes the setter throw.
			this.progressBar1.Value = e.ProgressPercentage;
		}
		private void frmInternetSpeed_Load(object sender, EventArgs e) {
			// Environment.TickCount counts milliseconds; both timing loops measure from this
			// start.
			starttime = Environment.TickCount;
			// Reset before the work starts, so a true value left over from an earlier run cannot
			// end the wait at once.
			GblVal.ThreadCompleted = false;
			GetLicenseBL itsreg = new GetLicenseBL();
			if (!itsreg.IsAddressAvailable()) {
				frmIsAddress frm = new frmIsAddress();
				frm.ShowDialog();
				// Set to true before closing, so anything polling the flag stops waiting.
				GblVal.ThreadCompleted = true;
				this.Close();
				return;
			}
			AsyncGetDummyKey adk = new AsyncGetDummyKey(itsreg.GetDummyKey);
			// BeginInvoke runs the delegate on a thread-pool thread, so Load returns and the form
			// can paint.
			adk.BeginInvoke(null, null);
			AsyncTimerTick aTimerTick = new AsyncTimerTick(this.timer1_Tick);
			// The loop runs off the UI thread, which is why it checks InvokeRequired before
			// touching controls.
			aTimerTick.BeginInvoke(null, null);
		}
		/// <summary>
		/// Runs the wait loop on the calling thread and returns true however the wait ended.
		/// </summary>
		private bool RunWithTimeout(ThreadStart threadStart, TimeSpan timeout) {
			GblVal.ThreadCompleted = false;
			Thread workerThread = new Thread(threadStart);
			starttime = Environment.TickCount;

			workerThread.Start();
			this.timer1_Tick();

			return true;
		}

		private void timer1_Tick() {
			while (!GblVal.ThreadCompleted) {
				double newtime = Environment.TickCount;
				double d = Math.Floor((newtime - starttime)) / 1000;
				double elapsedTime = Math.Round(d, 4);
				// Compares raw milliseconds: with a 5000 cutoff and 2500 ms elapsed, the bar is
				// set to 2500*100/5000 = 50; at 5000 ms or more the form closes with Cancel.
				if ((newtime - starttime) >= (SlowSpeedCutOff * 1.0)) {
					this.DialogResult = DialogResult.Cancel;

					if (InvokeRequired) {
						// Close must run on the UI thread, so it is queued through BeginInvoke
						// when the call comes from the pool thread.
						this.BeginInvoke(new Action(() => this.Close()));
					}
					else {
						this.Close();
					}
					return;
				}
				else {
					int percentage = System.Convert.ToInt32((((newtime - starttime) * 100) / (SlowSpeedCutOff * 1.0)));
					// set percentage on progress bar here
					if (progressBar1.InvokeRequired) {
						this.BeginInvoke(new Action(() => this.progressBar1.Value = percentage));
					}
					else {
						this.progressBar1.Value = percentage;
					}
				}

				Application.DoEvents();
			}
			// Reached only when the flag became true before the cutoff.
			this.DialogResult = DialogResult.OK;
			if (InvokeRequired) {
				this.BeginInvoke(new Action(() => this.Close()));
			}
			else {
				this.Close();
			}
		}
		/// <summary>
		/// Tick handler wired by the designer; unlike the loop, it works in seconds rounded to four
		/// places, hides the form instead of closing it, and reports progress through
		/// backgroundWorker1.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			double newtime = Environment.TickCount;
			double d = Math.Floor((newtime - starttime)) / 1000;
			double elapsedTime = Math.Round(d, 4);
			if (elapsedTime >= (SlowSpeedCutOff * 1.0)) {
				this.Hide();
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			int percentage = System.Convert.ToInt32(((elapsedTime * 100) / (SlowSpeedCutOff * 1.0)));
			backgroundWorker1.ReportProgress(percentage);

		}
	}
}
