using System;

namespace VVSDirectUI
{
    /// <summary>
    /// The licence record kept in the registry and, with BinaryFormatter, in the .sys file.
    /// Dates and the black-list flag are stored as GblVal.Encrypt gives them.
    /// </summary>
    [Serializable]
    public class IxdeRoRegistry
    {
        public string Address;
        public string BackDate;
        public string Black;
        public string CADProgram;
        public string CompanyName;
        public string DaysLeft;
        public string Email;
        public string Expired;
        public string Install;
        public string Password;
        public string Phone;
        public string Registered;
        public string RegisteredDate;
        public string SerialKey;
        public string TotalDays;
        public string TotalTrialDays;
        public string Use;
        public string UserName;
        public string WindowsUserName;
    }
}
