/*
 * Appends timestamped lines to a UTF-8 install log. The log goes in Vars.IxdeRopath when that is
 * set, and otherwise next to the executable. If writing the first file throws, the same line is
 * written to the startup-folder file instead, and any failure there reaches the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace ObreRo.Class
{
    public class LogBL
    {
        public static void WriteLog(string msg)
        {
            string logfile = string.Empty;

            if (Vars.IxdeRopath == string.Empty)
            {
                logfile = Application.StartupPath + "\\Installlog_AccessChk.txt";
            }
            else
            {
                logfile = Vars.IxdeRopath + @"\InstallLog.txt";
            }

            try
            {
                using (var stream = new FileStream(logfile, FileMode.Append))
                {
                    // Each entry starts with an extra newline, so a blank line separates entries.
                    // The stamp is day-month-year with 24-hour time.
                    using (var writer = new StreamWriter(stream,
                               Encoding.UTF8))
                        writer.WriteLine(Environment.NewLine + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + msg);
                }
            }
            catch (Exception)
            {
                logfile = Application.StartupPath + "\\Installlog_AccessChk.txt";

                using (var stream = new FileStream(logfile, FileMode.Append))
                {
                    using (var writer = new StreamWriter(stream,
                               Encoding.UTF8))
                        writer.WriteLine(Environment.NewLine + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + msg);
                }
            }
           
          
      }
    }
}
