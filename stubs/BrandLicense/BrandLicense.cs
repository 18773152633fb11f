/*
 * Stand-in for the maker's licensing component (VVSDirectUI.BrandLicense), which can't be had.
 * ValidateLicense is the licence check: it always refuses. The other members report this
 * machine: the MAC address and disk serial through WMI as the installer reads them, and where
 * WMI throws (it does under Mono) the MAC of the first network interface and no disk serial
 * (empty); the CAD program is the first entry of <AppPath>\<vvsfilename>.in.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace VVSDirectUI
{
    public class BrandLicense
    {
        public bool ValidateLicense(string username, string serialkey, string password)
        {
            return false;
        }

        public string GetMACAddress()
        {
            try
            {
                foreach (ManagementObject mo in new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances())
                    if (Convert.ToBoolean(mo["IPEnabled"]))
                        return mo["MacAddress"].ToString().Replace(":", string.Empty);
                return string.Empty;
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("WMI MAC address: " + ex.Message);
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                    .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
                return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
            }
        }

        public string GetHardDiskSerial()
        {
            try
            {
                foreach (ManagementObject mo in new ManagementClass("Win32_DiskDrive").GetInstances())
                    if (mo["SerialNumber"] != null)
                        return mo["SerialNumber"].ToString();
                return string.Empty;
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("WMI disk serial: " + ex.Message);
                return string.Empty;
            }
        }

        public string GetInstalledProductName()
        {
            try
            {
                return new Secure().GetCADInstalledPath();
            }
            catch (Exception ex)
            {
                GblVal.AppendLog("CAD program: " + ex.Message);
                return string.Empty;
            }
        }
    }
}
