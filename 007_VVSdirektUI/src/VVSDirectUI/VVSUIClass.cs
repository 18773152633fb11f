/*
 * Stores a total-days value in a small assembly on disk and reads it back. GenerateTotalDays
 * compiles source for a static class IxdeRo.IxdeRoCls into AppPath\<vvsfilename>Cls.dll. The two
 * getters load that file's bytes into the current domain, find the class by name and read its
 * static fields by position. Loading from a byte array leaves the file unlocked, so it can be
 * written again.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VVSDirectUI
{
    public class VVSUIClass
    {
        public static string GetTotalDaysFromDll()
        {
            
            try
            {
                Assembly asm = GetAssembly();
                if (asm == null)
                {
                    return null;
                }
                // Matches case-insensitively on the start of the full name. When no class matches,
                // SingleOrDefault yields null and the failure on the next step is caught below;
                // more than one match throws and is caught the same way.
                var loadplThm =
                 from t in asm.GetTypes().AsEnumerable()
                 where t.IsClass && t.FullName.ToLower().StartsWith("IxdeRo.IxdeRoCls".ToLower())
                 select t;
                var type = loadplThm.SingleOrDefault();

                FieldInfo[] fi = type.GetFields();

                // Expects GetFields to list TotalDays first; the static field is read with a null
                // instance.
                object value = fi[0].GetValue(null);

                string val = value as string;
                return val;
            }
            catch (Exception ex)
            {
                GblVal.AppendLog(ex.Message +" "+ex.StackTrace);
                // Any failure after the file is found falls back to "30", while a missing file
                // returns null above.
                return "30";
            }
        }


        private static Assembly GetAssembly()
        {
            AppDomainSetup setup = new AppDomainSetup();

            setup.ShadowCopyFiles = "true";
            AppDomain.CurrentDomain.SetShadowCopyFiles();

            AppDomain ad = AppDomain.CurrentDomain;

            string filePath = GblVal.AppPath + @"\" + GblVal.vvsfilename + @"Cls.dll";
            Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            if (File.Exists(filePath))
            {

                byte[] b = loadFile(filePath);
                Assembly loadedDll = ad.Load(b, null);
                return loadedDll;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Reads the whole file into a buffer sized to its length; FileMode.Open throws if the file
        /// does not exist.
        /// </summary>
        public static byte[] loadFile(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            byte[] buffer = new byte[(int)fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            fs = null;
            return buffer;
        }


        public static void GenerateTotalDays(string totaldays)
        {
            // Backslashes are escaped before quotes, so the backslashes added for quotes are not
            // doubled. A value such as 3"6 becomes 3\"6 and stays inside the generated string
            // literal.
            string safeTotalDays = (totaldays ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            string code = @"using System;namespace IxdeRo{public static class IxdeRoCls{" +
                 "     public static string TotalDays = \"" + safeTotalDays + "\";"+
                 "     public static int[] Sd_Ids = new int[] { };"+
                 "     public static string[] Sd_Ids_Version = new string[] { };"+
                 "}}";
            
            CSharpCodeProvider codeprovider = new CSharpCodeProvider();

            CompilerParameters parameters = new CompilerParameters();
            // The assembly is written to disk, replacing the file that GetAssembly reads.
            parameters.GenerateInMemory = false;
            parameters.GenerateExecutable = false;
            parameters.OutputAssembly = GblVal.AppPath + @"\" + GblVal.vvsfilename + @"Cls.dll";

            CompilerResults results = codeprovider.CompileAssemblyFromSource(parameters, code);
            if (results.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();

                foreach (CompilerError error in results.Errors)
                {
                    sb.AppendLine(String.Format("Error ({0}): {1}", error.ErrorNumber, error.ErrorText));
                }

                // All compiler errors are gathered into the exception message, one line each with
                // the error number and text.
                throw new InvalidOperationException(sb.ToString());
            }
        }

        public static string[] GetSubscriptionsFromDll()
        {
            try
            {
                Assembly asm = GetAssembly();
                if (asm == null)
                {
                    return null;
                }
                var loadplThm =
                 from t in asm.GetTypes().AsEnumerable()
                 where t.IsClass && t.FullName.ToLower().StartsWith("IxdeRo.IxdeRoCls".ToLower())
                 select t;
                var type = loadplThm.SingleOrDefault();

                FieldInfo[] fi = type.GetFields();

                // Index 1 is expected to be Sd_Ids, which GenerateTotalDays always writes as an
                // empty int array, so a generated file yields an empty string array. A failure
                // also gives an empty array, while a missing file gives null.
                object value = fi[1].GetValue(null);

                int[] vals = value as int[];
                string[] vals1 = vals.Select(v => v.ToString()).ToArray();
                return vals1;
            }
            catch (Exception ex)
            {
                GblVal.AppendLog(ex.Message + " " + ex.StackTrace);
                return new string[]{};
            }
        }
    }
}
