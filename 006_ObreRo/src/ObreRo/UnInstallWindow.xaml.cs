/*
 * Declares the fields that the window's partial class shares across its parts; nothing here
 * assigns them, so each starts as null, zero or false.
 */
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography.X509Certificates;

using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;

using System.Xml.Linq;
using System.IO.Compression;

using System.IO.Pipes;
using System.Security.Principal;
using System.Security.AccessControl;

namespace ObreRo
{
    public partial class UnInstallWindow : Window
    {
        private string IxdeRoInstallationpath;
        private string requiredhkey;
        private DirectoryInfo rDir;
        private string CurrentProductName;
        private string CurrentCADProductPath;


        public XDocument m_manifest;
        private FileInfo mpsluninstFinfo;

        private int RowIndex;

        private bool ControlKey;

        /// <summary>
        /// Static, so this string and the flag below are shared by every instance of the window,
        /// not held per window.
        /// </summary>
        private static string lblMessage;
        private static bool lblprogressbool;

        private ExtendLicenseResult resultExtended;
    }
}
