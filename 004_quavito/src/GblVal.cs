using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace quavito
{
    public static class GblVal
    {
        // install folder that holds knx.xml, syscolc.xml, IxdeRoVVSLine.config and IxdeRoVVS.in
        public static string AppPath = Path.GetDirectoryName(typeof(GblVal).Assembly.Location);

        // class names; their last word goes into the names of controls in "systemsettings" panels
        public static string pklass = "";
        public static string cklass = "";

        public static Dictionary<string, Control> ControlsCollection;

        public static bool Is64BitOperatingSystem = Environment.Is64BitOperatingSystem;

        // "2012" selects acad.exe (2011 runtime), anything else accore.dll (2013 runtime)
        public static string acadexe;

        public static LanlaZa.Application icadApp;

        public static double ConvertToDoubleQ(string value)
        {
            return double.Parse(value.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
