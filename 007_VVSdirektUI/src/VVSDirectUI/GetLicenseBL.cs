using System;
using System.Net;
using System.Net.Sockets;
using VVSDirectUI.ServiceReference1;

namespace VVSDirectUI
{
    /// <summary>
    /// Calls to the licence web service (GblVal.LicenceServiceUrl), and the probes that tell
    /// whether the computer is online and the licence host can be reached.
    /// </summary>
    public class GetLicenseBL
    {
        private readonly LicenceServiceClient client = new LicenceServiceClient();

        public string ProductKey = string.Empty;
        public string SaveAuthCodeResult = string.Empty;
        public string ErrorLog = string.Empty;

        private static Uri ServiceUri
        {
            get { return new Uri(GblVal.LicenceServiceUrl); }
        }

        /// <summary>True when the name of the licence host resolves.</summary>
        public bool IsNetworkAvailable()
        {
            try
            {
                return Dns.GetHostAddresses(ServiceUri.Host).Length > 0;
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("IsNetworkAvailable " + ex.Message);
                return false;
            }
        }

        /// <summary>True when the licence host accepts a connection on the service port.</summary>
        public bool IsAddressAvailable()
        {
            try
            {
                using (TcpClient tcp = new TcpClient())
                {
                    IAsyncResult ar = tcp.BeginConnect(ServiceUri.Host, ServiceUri.Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10)))
                        return false;
                    tcp.EndConnect(ar);
                    return true;
                }
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("IsAddressAvailable " + ex.Message);
                return false;
            }
        }

        public string getminregdate(string serialkey) { return client.getminregdate(serialkey); }
        public string gettotaldays(string serialkey) { return client.gettotaldays(serialkey); }
        public string getdaysleft(string serialkey) { return client.getdaysleft(serialkey); }
        public string getisactive(string serialkey) { return client.getisactive(serialkey); }
        public string getUpgradedSerialKey4xy(string serialkey) { return client.getUpgradedSerialKey4xy(serialkey); }
        public string updatetotaldays(string serialkey, string totaldays) { return client.updatetotaldays(serialkey, totaldays); }
        public string updateSubscriptions(string serialkey, string status) { return client.updateSubscriptions(serialkey, status); }
        public string export(string serialkey) { return client.export(serialkey); }

        /// <summary>Asks the server for a product key; true when one came back (in ProductKey).</summary>
        public bool GetAuthCode(string companyname, string email, string phone, string address, string cadprogram, string username, string hardwareserial, string serialkey, string macaddress, string version)
        {
            ProductKey = client.GetAuthCode(companyname, email, phone, address, cadprogram, username, hardwareserial, serialkey, macaddress, version) ?? string.Empty;
            return ProductKey != string.Empty;
        }

        /// <summary>Stores the product key on the server; the answer is left in SaveAuthCodeResult.</summary>
        public bool SaveAuthCode(string companyname, string email, string phone, string address, string cadprogram, string username, string hardwareserial, string serialkey, string macaddress, string productkey, string version)
        {
            try
            {
                SaveAuthCodeResult = client.SaveAuthCode(companyname, email, phone, address, cadprogram, username, hardwareserial, serialkey, macaddress, productkey, version) ?? string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                ErrorLog = ex.Message;
                return false;
            }
        }

        /// <summary>A round trip to the server, timed by the internet speed test.</summary>
        public void GetDummyKey()
        {
            try
            {
                client.GetDummyKey();
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("GetDummyKey " + ex.Message);
            }
            GblVal.ThreadCompleted = true;
        }
    }
}
