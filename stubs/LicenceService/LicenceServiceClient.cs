/*
 * Stand-in for the generated client of the licence web service (namespace
 * VVSDirectUI.ServiceReference1). The maker's licence server can't be had, so every call refuses:
 * no date, no days, not active, no product key, "error" for updates, "0" for export. Only
 * GetDummyKey, the call the internet speed test times, answers (with nothing). It is compiled
 * into IxdeRoVVSUI.dll, as the generated client was; GetLicenseBL wraps it.
 */
namespace VVSDirectUI.ServiceReference1
{
    public class LicenceServiceClient
    {
        public string getminregdate(string serialkey) { return string.Empty; }
        public string gettotaldays(string serialkey) { return "0"; }
        public string getdaysleft(string serialkey) { return "0"; }
        public string getisactive(string serialkey) { return "0"; }
        public string getUpgradedSerialKey4xy(string serialkey) { return serialkey; }
        public string GetAuthCode(string companyname, string email, string phone, string address, string cadprogram, string username, string hardwareserial, string serialkey, string macaddress, string version) { return string.Empty; }
        public string SaveAuthCode(string companyname, string email, string phone, string address, string cadprogram, string username, string hardwareserial, string serialkey, string macaddress, string productkey, string version) { return "false"; }
        public string updatetotaldays(string serialkey, string totaldays) { return "error"; }
        public string updateSubscriptions(string serialkey, string status) { return "error"; }
        public string export(string serialkey) { return "0"; }
        public string GetDummyKey() { return string.Empty; }
    }
}
