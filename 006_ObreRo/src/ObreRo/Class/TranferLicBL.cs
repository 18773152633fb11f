/*
 * Connects the installer to a licence component shipped as an embedded DLL. GetAssembly extracts
 * the DLL to the user app-data folder, reads its bytes and loads them into the current AppDomain.
 * The Call helpers then find the class whose full name starts with VVSdirektUI.RegisterBL and
 * invoke one named instance method by reflection, passing the path of a .sys file under
 * Vars.IxdeRopath. Each public method ends with a finally block that deletes a file named
 * Vars.vvsfilename + "UI.dll".
 */
using ObreRo.Class;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace ObreRo.Class
{
    public class TranferLicBL
    {
        
        /// <summary>
        /// Returns the TranslateLicense result for both product names and the .sys path. A missing
        /// DLL or any exception inside the try gives false.
        /// </summary>
        public static bool ValidateVVSdirekt(string OldCADProductName, string NewCADProductName)
        {
            try
            {
                Assembly dll = GetAssembly();

                // The path is only built here, not checked for existence.
                var oldfiles = new FileInfo(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys");

                if (dll != null)
                    return CallValidate(dll, OldCADProductName, NewCADProductName, oldfiles.FullName);

                return false;
            }
            catch (Exception)
            {

                return false;
            }
            finally
            {
                // The assembly was loaded from a byte array and loadFile closed its stream, so no
                // lock stops this delete while the assembly stays loaded.
                string tempPath = Vars.GetUserAppDataPath();

                string pathDLL = Path.Combine(tempPath, Vars.vvsfilename + "UI.dll");
                File.Delete(pathDLL);
            }
        }

        /// <summary>
        /// Has the component's Serialise create the .sys file, with Vars.InstallDate, only when the
        /// file does not exist yet. An existing file is left untouched.
        /// </summary>
        public static void Serialise()
        {
            string tempPath = Vars.GetUserAppDataPath();

            var newResFile = new FileInfo(Vars.IxdeRopath + @"\" + Vars.vvsfilename + ".sys");

            if (newResFile.Exists)
            {

            }
            else
            {
                try
                {

                    Assembly dll = GetAssembly();


                    if (!newResFile.Directory.Exists)
                    {
                        newResFile.Directory.Create();
                    }

                    if (dll != null)
                        CallSerialise(dll, newResFile.FullName);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
                finally
                {
                    // Runs even when the call threw, marking the .sys path hidden.
                    File.SetAttributes(newResFile.FullName, FileAttributes.Hidden);

                    string pathDLL = Path.Combine(tempPath, Vars.vvsfilename + "UI.dll");
                    File.Delete(pathDLL);
                }
            }



        }

        /// <summary>
        /// Runs only when IxdeRoVVS.sys exists under Vars.IxdeRopath and passes its path to the
        /// component's DeSerialise. The boolean result is discarded.
        /// </summary>
        public static void DeSerialise()
        {
            var resFile = new FileInfo(Vars.IxdeRopath + @"\IxdeRoVVS.sys");

            if (!resFile.Exists)
            {

            }
            else
            {
                try
                {

                    Assembly dll = GetAssembly();

                

                    if (!resFile.Directory.Exists)
                    {
                        resFile.Directory.Create();
                    }

                    if (dll != null)
                        CallDeSerialise(dll, resFile.FullName);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
                finally
                {
                    File.SetAttributes(resFile.FullName, FileAttributes.Hidden);

                    string pathDLL = Path.Combine(Vars.IxdeRopath, Vars.vvsfilename + "UI.dll");
                    File.Delete(pathDLL);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as DeSerialise, except that the component's DeSerialise1 method is
        /// invoked.
        /// </summary>
        public static void DeSerialise1()
        {
            var resFile = new FileInfo(Vars.IxdeRopath + @"\IxdeRoVVS.sys");

            if (!resFile.Exists)
            {

            }
            else
            {
                try
                {

                    Assembly dll = GetAssembly();

                
                    if (!resFile.Directory.Exists)
                    {
                        resFile.Directory.Create();
                    }

                    if (dll != null)
                        CallDeSerialise1(dll, resFile.FullName);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
                finally
                {
                    File.SetAttributes(resFile.FullName, FileAttributes.Hidden);

                    string pathDLL = Path.Combine(Vars.IxdeRopath, Vars.vvsfilename + "UI.dll");
                    File.Delete(pathDLL);
                }
            }
        }

        /// <summary>
        /// Writes the embedded resource "ObreRo.Class." + fileName to desPath. It deletes any old
        /// file first, since OpenWrite does not truncate, and creates the folder if needed.
        /// Exceptions from the delete or folder creation reach the caller, but those during the
        /// copy are swallowed.
        /// </summary>
        private static void readRes(string fileName, string desPath, Assembly curAssembly)
        {
            FileInfo edestFile = new FileInfo(desPath);

            if (edestFile.Exists)
            {
                edestFile.Delete();
            }

            if (!edestFile.Directory.Exists)
            {
                edestFile.Directory.Create();
            }

            try
            {
                using (FileStream outFile = edestFile.OpenWrite())
                {
                    Stream aa = curAssembly.GetManifestResourceStream("ObreRo.Class." + fileName);

                    byte[] ba = new byte[4096];
                    int i;
                    while ((i = aa.Read(ba, 0, 4096)) > 0)
                    {
                        outFile.Write(ba, 0, i);
                    }
                    outFile.Close();
                    aa.Close();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Returns null when the extraction produced no file. Otherwise the bytes go through
        /// LoadAssembly.loadFile and AppDomain.Load.
        /// </summary>
        private static Assembly GetAssembly()
        {
            AppDomainSetup appDomainSetup = new AppDomainSetup();

            appDomainSetup.ShadowCopyFiles = "true";

            AppDomain.CurrentDomain.SetShadowCopyFiles();
            AppDomain myDomain = AppDomain.CurrentDomain;
            string tempPath = Vars.GetUserAppDataPath();

            string pathDLL = Path.Combine(tempPath, Vars.vvsfilename + "UI.dll");

            Assembly curAssembly = Assembly.GetExecutingAssembly();
            readRes(Vars.vvsfilename + "UI.dll", pathDLL, curAssembly);

            if (File.Exists(pathDLL))
            {
                byte[] byteArray = LoadAssembly.loadFile(pathDLL);

                Assembly dll = myDomain.Load(byteArray);

                return dll;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Matches the class by a case-insensitive prefix, so "VVSdirektUI.RegisterBLX" would also
        /// match. SingleOrDefault throws when two classes match, and no match throws at FullName;
        /// both reach the caller. The instance is built with a public parameterless constructor.
        /// </summary>
        private static bool CallValidate(Assembly assembly, string OldCADProductName, string NewCADProductName, string filename)
        {

            string ValidateClassName = "VVSdirektUI.RegisterBL";

            var validateClass =
                       assembly.GetTypes()
                           .AsEnumerable()
                           .Cast<Type>()
                           .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                           .SingleOrDefault();

            ValidateClassName = validateClass.FullName;

            object validate = assembly.CreateInstance(ValidateClassName);

            if (validate == null)
            {
                return false;
            }

            Type type = validate.GetType();

            // Convert.ToBoolean turns a null return into false.
            var result = Convert.ToBoolean(type.InvokeMember("TranslateLicense", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, validate, new object[] { OldCADProductName, NewCADProductName, filename }));
            return result;
        }

        /// <summary>
        /// Uses the same lookup and invokes Serialise with the file path and Vars.InstallDate.
        /// </summary>
        private static bool CallSerialise(Assembly assembly, string filename)
        {

            string ValidateClassName = "VVSdirektUI.RegisterBL";

            var validateClass =
                       assembly.GetTypes()
                           .AsEnumerable()
                           .Cast<Type>()
                           .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                           .SingleOrDefault();

            ValidateClassName = validateClass.FullName;

            object validate = assembly.CreateInstance(ValidateClassName);

            if (validate == null)
            {
                return false;
            }

            Type type = validate.GetType();

            var result = Convert.ToBoolean(type.InvokeMember("Serialise", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, validate, new object[] { filename, Vars.InstallDate }));
            return result;
        }

        /// <summary>
        /// Uses the same lookup and invokes DeSerialise with only the file path.
        /// </summary>
        private static bool CallDeSerialise(Assembly assembly, string filename)
        {

            string ValidateClassName = "VVSdirektUI.RegisterBL";

            var validateClass =
                       assembly.GetTypes()
                           .AsEnumerable()
                           .Cast<Type>()
                           .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                           .SingleOrDefault();

            ValidateClassName = validateClass.FullName;

            object validate = assembly.CreateInstance(ValidateClassName);

            if (validate == null)
            {
                return false;
            }

            Type type = validate.GetType();

            DateTime datetoday = DateTime.Now;
            string d = datetoday.ToShortDateString();

            var result = Convert.ToBoolean(type.InvokeMember("DeSerialise", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, validate, new object[] { filename}));
            return result;
        }

        /// <summary>
        /// Uses the same lookup and invokes DeSerialise1 with only the file path.
        /// </summary>
        private static bool CallDeSerialise1(Assembly assembly, string filename)
        {

            string ValidateClassName = "VVSdirektUI.RegisterBL";

            var validateClass =
                       assembly.GetTypes()
                           .AsEnumerable()
                           .Cast<Type>()
                           .Where(t => t.IsClass && t.FullName.ToLower().StartsWith(ValidateClassName.ToLower()))
                           .SingleOrDefault();

            ValidateClassName = validateClass.FullName;

            object validate = assembly.CreateInstance(ValidateClassName);

            if (validate == null)
            {
                return false;
            }

            Type type = validate.GetType();
            
            DateTime datetoday = DateTime.Now;
            string d = datetoday.ToShortDateString();

            var result = Convert.ToBoolean(type.InvokeMember("DeSerialise1", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, validate, new object[] { filename}));
            return result;
        }

    }
}
