/*
 * Decides whether the connection counts as slow by timing one call to GetLicenseBL.GetDummyKey.
 * IsSlowSpeed first checks network availability, then runs the call on its own thread through
 * RunWithTimeout. It reports slow when the call has not finished within GblVal.SlowSpeedCutOff
 * milliseconds. IsSlow applies a separate test based on an interface's byte counters.
 */
using System;
using System.Net.NetworkInformation;
using System.Linq;
using System.Collections.Generic;
using VVSdirektUI;
using System.Windows.Forms;
using System.Threading;
using VVSDirectUI;

namespace VVSdirektUI {
	public class GetInternetSpeedBL {
		public static bool IsSlowSpeed() {
			List<bool> SlowSpeedList = new List<bool>();
			bool SlowSpeed = false;
			GetLicenseBL itsreg = new GetLicenseBL();
			bool brey = itsreg.IsNetworkAvailable();
			// With no network, the user sees a message and the result is false, the same value a
			// fast connection returns.
			if (!brey) {
				MessageBox.Show("Datorn saknar internet anslutning.", GblVal.productname);
				return false;
			}
			// The setting is read as milliseconds; Convert.ToInt32 throws if it is not numeric.
			int SlowSpeedCutOff = System.Convert.ToInt32(GblVal.SlowSpeedCutOff);
			// Invoke a method that could crash or never complete
			if (GetInternetSpeedBL.RunWithTimeout(new ThreadStart(itsreg.GetDummyKey),
													TimeSpan.FromMilliseconds(SlowSpeedCutOff))) {
				GblVal.AppendLog("Worker thread finished.");
				SlowSpeed = false;
			}
			else {
				GblVal.AppendLog("Worker thread was aborted.");
				SlowSpeed = true;
			}
			return SlowSpeed;
		}
		private static bool RunWithTimeout(ThreadStart threadStart, TimeSpan timeout) {
			Thread workerThread = new Thread(threadStart);
			workerThread.Start();
			// Join returns false when the thread is still running after the timeout; only then is
			// it aborted, and false then means slow.
			bool finished = workerThread.Join(timeout);
			if (!finished)
				workerThread.Abort();
			return finished;
		}
		private static bool IsSlow(string connectionName) {
			NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
			// Matches the interface by exact Name; an unknown name counts as slow, and
			// SingleOrDefault throws if two interfaces share the name.
			var srch = nics.Select((onic, index) => new { NIC = onic, Index = index })
							.ToArray().SingleOrDefault(item => item.NIC.Name == connectionName);
			int connectionNumber = -1;
			if (srch != null)
				connectionNumber = srch.Index;
			if (connectionNumber == -1)
				return true;

			NetworkInterface nc = nics[connectionNumber];
			IPv4InterfaceStatistics stats = nc.GetIPv4Statistics();

			// BytesSent and BytesReceived are running totals since the interface started, so these
			// values are total kilobytes, not rates.
			int bytesSentSpeed = (int)stats.BytesSent / 1024;
			int bytesReceivedSpeed = (int)stats.BytesReceived / 1024;
			string tmp = nc.Speed.ToString();
			GblVal.AppendLog(connectionName + " : speed=" + tmp);
			GblVal.AppendLog(" BytesSent=" + stats.BytesSent.ToString());
			GblVal.AppendLog(" BytesReceived=" + stats.BytesReceived.ToString());
			GblVal.AppendLog(" bytesSentSpeed=" + bytesSentSpeed.ToString());
			GblVal.AppendLog(" bytesReceivedSpeed=" + bytesReceivedSpeed.ToString());
			// Fewer than 15 KB received in total counts as slow.
			if (bytesReceivedSpeed < 15) //15 kilobyte recieve speed
			{
				return true;
			}
			else
				return false;
		}
	}
}
