/*
 * Connects managed code to a host drawing application in two ways: P/Invoke declarations into the
 * host's modules and helper modules, and COM automation through the LanlaZa object model. Each
 * Invoke method picks one native binding from GblVal.Is64BitOperatingSystem, GblVal.acadexe or the
 * key returned by GetACRegistryKey, so those globals must be set before any call. COM access
 * either caches an application object in GblVal.icadApp or finds the running application whose
 * process id equals the current process, and UnLoadIxdeRoTELE releases those references
 * afterwards. Text-height presets live in IxdeRoVVSLine.config under GblVal.AppPath; the read,
 * add, update and remove methods each reload and rewrite that file, and GetTexHeightList also
 * refills currentHeightList.
 */
using System;

using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;


namespace quavito
{

    /// <summary>
    /// All members are static, so the class keeps no per-instance state; apart from
    /// currentHeightList, the state it reads and writes lives in GblVal and in files under
    /// GblVal.AppPath.
    /// </summary>
    public class DLLWraper
    {
        #region DECLARE

        #region Runtime 2012
        /// <summary>
        /// The acedPostCommand bindings: the 2012 pair loads from acad.exe and the 2013 pair from
        /// accore.dll, and the x64 declarations name a different decorated entry point from the
        /// 32-bit ones, so a call must match both the bitness check and GblVal.acadexe.
        /// SuppressUnmanagedCodeSecurity on each declaration skips the runtime security stack walk
        /// on every call.
        /// </summary>
        [DllImport("acad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2012(string strExpr);

        [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2013(string strExpr);

        [DllImport("acad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2012x64(string strExpr);

        [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2013x64(string strExpr);

        /// <summary>
        /// Entry points in the 32-bit helper module; each has a twin in IxdeRoVVS64.dll with the
        /// same entry name, and the Invokesds methods choose between the two by
        /// GblVal.Is64BitOperatingSystem.
        /// </summary>
        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSSendCommand")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand();

        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSSendCommand2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2();

        /// <summary>
        /// This overload shares its managed name with the parameterless sdsPostCommand2 but binds a
        /// different native entry point; C# tells the two apart by their signature.
        /// </summary>
        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSPostCommand")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2(string cmd);

        /// <summary>
        /// The StringBuilder is marshalled as a writable ANSI buffer sized by the builder's
        /// capacity, so the caller must set that capacity before the call so the native side has
        /// room to write the value.
        /// </summary>
        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVar(string sym, StringBuilder var);

        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_SetVar(string var, double val);

        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetTextStyle")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void sds_SetTextStyle(string sym, StringBuilder var);
        #endregion

        #region Runtime 2013

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSSendCommand")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommandx64();

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSSendCommand2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2x64();

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VVSPostCommand")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2x64(string cmd);

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVarx64(string sym, StringBuilder var);

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_SetVarx64(string var, double val);

        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetTextStyle")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void sds_SetTextStylex64(string sym, StringBuilder var);

        #endregion

        #region Runtime 2011
        /// <summary>
        /// Environment readers: acedGetEnv is bound in acad.exe and accore.dll, while sds_getenv is
        /// bound three ways, as ANSI in icad.exe, as Unicode in icad.exe and as Unicode in
        /// pcad.exe; Invokesds_getenv chooses among those three.
        /// </summary>
        [DllImport("acad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "acedGetEnv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetEnv2012(string sym, StringBuilder var);

        [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "acedGetEnv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetEnv2013(string sym, StringBuilder var);

        [DllImport("icad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sds_getenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2012(string sym, StringBuilder var);

        [DllImport("icad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "sds_getenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2013(string sym, StringBuilder var);

        [DllImport("pcad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "sds_getenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2017(string sym, StringBuilder var);




        /// <summary>
        /// GetVar bound in the .arx helper modules rather than the .dll ones; InvokeacedGetVar
        /// chooses the 32-bit or 64-bit module.
        /// </summary>
        [DllImport("IxdeRoVVS32.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVar(string sym, StringBuilder var);

        [DllImport("IxdeRoVVS64.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVarx64(string sym, StringBuilder var);
        #endregion

        #region Runtime 2013
        /// <summary>
        /// Environment writers, laid out the same way as the readers above, so each reader and
        /// writer pair loads from the same module with the same character set.
        /// </summary>
        [DllImport("acad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "acedSetEnv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedSetEnv2012(string var, string val);

        [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "acedSetEnv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedSetEnv2013(string var, string val);

        [DllImport("icad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sds_setenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2012(string var, string val);

        [DllImport("icad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "sds_setenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2013(string var, string val);

        [DllImport("pcad.exe", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "sds_setenv")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2017(string var, string val);




        /// <summary>
        /// SetVar from the .arx helpers passes the value as a double, so callers must supply
        /// numeric values.
        /// </summary>
        [DllImport("IxdeRoVVS32.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVar(string var, double val);

        [DllImport("IxdeRoVVS64.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetVar")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVarx64(string var, double val);
        #endregion

        /// <summary>
        /// SetTextStyle from the .arx helpers, with the same buffer rule for the StringBuilder as
        /// the other StringBuilder entry points.
        /// </summary>
        [DllImport("IxdeRoVVS32.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetTextStyle")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ads_SetTextStyle(string sym, StringBuilder var);

        [DllImport("IxdeRoVVS64.arx", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetTextStyle")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ads_SetTextStylex64(string sym, StringBuilder var);
        #endregion

        #region INVOKE
        /// <summary>
        /// Chooses one of four bindings: on a 64-bit system, acadexe "2012" goes to the acad.exe
        /// x64 entry and any other value to the accore.dll x64 entry, and the 32-bit side splits
        /// the same way. Any value other than exactly "2012", null included, takes the accore.dll
        /// path; the native return value is discarded.
        /// </summary>
        public static void InvokeacedPostCommand(string p)
        {
            if (GblVal.Is64BitOperatingSystem)
            {

                if (GblVal.acadexe == "2012")
                    acedPostCommand2012x64(p);
                else
                    acedPostCommand2013x64(p);
            }
            else
            {
                if (GblVal.acadexe == "2012")
                    acedPostCommand2012(p);
                else
                    acedPostCommand2013(p);
            }
        }

        /// <summary>
        /// Both parameterless posters take no command text and drop the native return code; only
        /// the module bitness is chosen here.
        /// </summary>
        public static void InvokesdsPostCommand()
        {
            if (GblVal.Is64BitOperatingSystem)
                sdsPostCommandx64();
            else
                sdsPostCommand();
        }

        public static void InvokesdsPostCommand2()
        {
            if (GblVal.Is64BitOperatingSystem)
                sdsPostCommand2x64();
            else
                sdsPostCommand2();
        }

        /// <summary>
        /// Runs a command through COM rather than P/Invoke. The application is fetched by ProgID
        /// only when GblVal.icadApp is null, and the result is cached there for every later COM
        /// call in this class that uses GblVal.icadApp.
        /// </summary>
        public static void InvokesdsPostCommand2(string cmd)
        {
            try
            {
                if (GblVal.icadApp == null)
                {
                    GblVal.icadApp = (LanlaZa.Application)Microsoft.VisualBasic.Interaction.GetObject(null, "icad.application");

                }

                // With acadexe "2012" the window caption must contain "2011"; any other value
                // requires "2013". For example, acadexe "2012" and a caption containing only
                // "2013" fails the check, shows the message and sends nothing.
                string cntRuntime = (GblVal.acadexe == "2012") ? "2011" : "2013";
                if (!GblVal.icadApp.Caption.Contains(cntRuntime))
                {
                    MessageBox.Show("Please close all instances of progecad and try again");
                    return;

                }
                GblVal.icadApp.RunCommand(cmd);

            }
            catch (Exception ex)
            {
                // Any failure, including GetObject finding no running instance, is shown in a
                // message box and swallowed, so the caller gets no sign that the command did not
                // run.
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same cached application and caption check as InvokesdsPostCommand2, then reads
        /// a Lisp variable from the active document.
        /// </summary>
        public static string InvokesdsGetLispVariable(string variablename)
        {
            try
            {
                if (GblVal.icadApp == null)
                {
                    GblVal.icadApp = (LanlaZa.Application)Microsoft.VisualBasic.Interaction.GetObject(null, "icad.application");
                }



                string cntRuntime = (GblVal.acadexe == "2012") ? "2011" : "2013";
                if (!GblVal.icadApp.Caption.Contains(cntRuntime))
                {
                    MessageBox.Show("Please close all instances of progecad and try again");
                    return string.Empty;

                }

                // Convert.ToString turns a null result into an empty string, so an empty return
                // can mean an unset variable, a failed caption check or a caught exception.
                return Convert.ToString(GblVal.icadApp.ActiveDocument.GetLispVariable(variablename));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Only the module is chosen here, from GblVal.acadexe; bitness is not checked. The value
        /// is written into sb, so its capacity must be large enough for the value.
        /// </summary>
        public static void InvokeacedGetEnv(string cenvariable, StringBuilder sb)
        {
            if (GblVal.acadexe == "2012")
                acedGetEnv2012(cenvariable, sb);
            else
                acedGetEnv2013(cenvariable, sb);

        }

        /// <summary>
        /// Picks the 64-bit or 32-bit .arx module; the value read is written into sb.
        /// </summary>
        public static void InvokeacedGetVar(string p, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                acedGetVarx64(p, sb);
            }
            else
            {
                acedGetVar(p, sb);
            }
        }

        /// <summary>
        /// Same bitness choice as InvokeacedGetVar, but it binds the .dll helper modules.
        /// </summary>
        public static void Invokesds_GetVar(string p, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
                sds_GetVarx64(p, sb);
            else
                sds_GetVar(p, sb);
        }

        /// <summary>
        /// A three-way choice: acadexe "2012" uses the ANSI icad.exe binding; otherwise a key from
        /// GetACRegistryKey naming one of the listed releases uses pcad.exe; anything else uses the
        /// Unicode icad.exe binding.
        /// </summary>
        public static void Invokesds_getenv(string p, StringBuilder sbST)
        {
            // Each Contains test calls GetACRegistryKey again, which reopens and rereads
            // IxdeRoVVS.in, so one call can read the file up to seven times, and a missing file
            // throws out of this method. For example, "R19.1" lowers to "r19.1", matches "r19" and
            // goes to pcad.exe; "R23.0" matches none of the listed keys and falls to the Unicode
            // icad.exe binding.
            if (GblVal.acadexe == "2012")
                sds_getenv2012(p, sbST);
            else if (GetACRegistryKey().ToLower().Contains("r17") || GetACRegistryKey().ToLower().Contains("r18") || GetACRegistryKey().ToLower().Contains("r19") || GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r24"))
                sds_getenv2017(p, sbST);
            else
                sds_getenv2013(p, sbST);
        }

        /// <summary>
        /// Mirrors InvokeacedGetEnv: only the module is chosen from GblVal.acadexe.
        /// </summary>
        public static void InvokeacedSetEnv(string cenvariable, string value)
        {
            if (GblVal.acadexe == "2012")
                acedSetEnv2012(cenvariable, value);
            else
                acedSetEnv2013(cenvariable, value);
        }

        /// <summary>
        /// Uses the same three-way choice and repeated file reads as Invokesds_getenv, so reads and
        /// writes of one variable go through the same module.
        /// </summary>
        public static void Invokesds_setenv(string cenvariable, string value)
        {
            if (GblVal.acadexe == "2012")
                sds_setenv2012(cenvariable, value);
            else if (GetACRegistryKey().ToLower().Contains("r17") || GetACRegistryKey().ToLower().Contains("r18") || GetACRegistryKey().ToLower().Contains("r19") || GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r24"))
                sds_setenv2017(cenvariable, value);
            else
                sds_setenv2013(cenvariable, value);
        }

        /// <summary>
        /// Picks the 64-bit or 32-bit .arx SetVar; the native result is dropped.
        /// </summary>
        public static void InvokeacedSetVar(string p, double p_2)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                acedSetVarx64(p, p_2);
            }
            else
            {
                acedSetVar(p, p_2);
            }
        }

        /// <summary>
        /// Same bitness choice, bound to the .dll helper modules.
        /// </summary>
        public static void Invokesds_SetVar(string p, double p_2)
        {
            if (GblVal.Is64BitOperatingSystem)
                sds_SetVarx64(p, p_2);
            else
                sds_SetVar(p, p_2);
        }

        /// <summary>
        /// Picks the .arx SetTextStyle by bitness; what the native side does with sb is not visible
        /// here.
        /// </summary>
        public static void Invokeads_SetTextStyle(string p, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                ads_SetTextStylex64(p, sb);
            }
            else
            {
                ads_SetTextStyle(p, sb);
            }

        }

        /// <summary>
        /// Same choice for the .dll helper modules.
        /// </summary>
        public static void Invokesds_SetTextStyle(string p, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
                sds_SetTextStylex64(p, sb);
            else
                sds_SetTextStyle(p, sb);


        }
        #endregion

        /// <summary>
        /// Returns the text after the last '$' on the first line of IxdeRoVVS.in in GblVal.AppPath.
        /// The StreamReader is opened outside the try, so a missing file throws to the caller
        /// instead of showing the message box.
        /// </summary>
        public static string GetACRegistryKey()
        {
            using (var sr = new StreamReader(GblVal.AppPath + "\\IxdeRoVVS.in"))
            {

                var InputText = sr.ReadLine();
                // The loop body returns on its first pass, so only the first line is ever read; an
                // empty file skips the loop and reaches the final string.Empty.
                while (InputText != null)
                {
                    try
                    {
                        // Example: a first line "a$b$R20.1" splits into three parts and returns
                        // "R20.1"; a line with no '$' comes back whole, trimmed.
                        var regvar = InputText.Trim().Split(new[] {'$'}).Last();
                        return regvar;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error : " + ex.Message, "IxdeRo VVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return string.Empty;
                    }
                }
            }

            return string.Empty;
        }



        /// <summary>
        /// Finds the application whose process id equals the current process and sends it a Lisp
        /// load expression; when no such application is found it returns without doing anything.
        /// </summary>
        public static void LoadIxdeRoVVS_acadlsp()
        {
            LanlaZa.Application icad = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icad == null)
                return;
            icad.ActiveDocument.SendCommand("(load \"IxdeRoVVS_icad2013.lsp\") ");
        }

        /// <summary>
        /// Returns every named text style in the active drawing and first adds Arial, Isocp and
        /// Isocp2 to the drawing when any of them is missing, so the returned list always holds
        /// those three names. Returns an empty list when no matching application is found.
        /// </summary>
        public static List<string> GetTextStyleList()
        {
            LanlaZa.Application icad = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icad == null)
                return new List<string>();

            List<string> textstylestr = new List<string>();
            LanlaZa.TextStyles textstyles = icad.ActiveDocument.TextStyles;
            LanlaZa.TextStyle textstyle = null;
            // The collection is walked with zero-based indexes from 0 to Count - 1.
            for (int i = 0; i < textstyles.Count; i++)
            {
                textstyle = textstyles.Item(i);
                if (textstyle.Name != null && textstyle.Name != string.Empty)
                {
                    textstylestr.Add(textstyle.Name);
                }
            }

            // The check ignores case, so an existing style named "ARIAL" counts and no duplicate
            // is added; each missing style is added to the drawing and to the returned list, with
            // height 0.0.
            if (textstylestr.Where(s => s.ToLower() == "arial").ToArray().Length == 0)
            {
                textstyle = textstyles.Add("Arial"); //Arial
                textstyle.FontFile = "arial.ttf";
                textstyle.Height = 0.0;
                textstylestr.Add(textstyle.Name);

            }
            if (textstylestr.Where(s => s.ToLower() == "isocp").ToArray().Length == 0)
            {
                textstyle = textstyles.Add("Isocp");
                textstyle.FontFile = "isocp.shx";
                textstyle.Height = 0.0;
                textstylestr.Add(textstyle.Name);

            }

            if (textstylestr.Where(s => s.ToLower() == "isocp2").ToArray().Length == 0)
            {
                textstyle = textstyles.Add("Isocp2");
                textstyle.FontFile = "isocp2.shx";
                textstyle.Height = 0.0;
                textstylestr.Add(textstyle.Name);
            }
            try
            {

                // textstyle holds whichever style was touched last, the last one added or the last
                // one enumerated, so only that style, the collection and the application are
                // released; if a release throws, the message is shown and the names gathered so
                // far are still returned.
                UnLoadIxdeRoTELE(textstyle);
                UnLoadIxdeRoTELE(textstyles);
                UnLoadIxdeRoTELE(icad);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }

            return textstylestr;

        }

        /// <summary>
        /// Lists the named linetypes of the active drawing in collection order; unlike
        /// GetTextStyleList it adds nothing to the drawing.
        /// </summary>
        public static List<string> GetLineTypeList()
        {
            LanlaZa.Application icad = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icad == null)
                return new List<string>();

            List<string> linetypestr = new List<string>();
            LanlaZa.Linetypes Linetypes = icad.ActiveDocument.Linetypes;
            LanlaZa.Linetype Linetype = null;
            for (int i = 0; i < Linetypes.Count; i++)
            {
                Linetype = Linetypes.Item(i);
                if (Linetype.Name != null && Linetype.Name != string.Empty)
                {
                    linetypestr.Add(Linetype.Name);
                }
            }

            try
            {

                // With an empty collection Linetype stays null, ReleaseComObject throws on it, the
                // message box appears, and the collection and application are not released, though
                // the empty list is still returned.
                UnLoadIxdeRoTELE(Linetype);
                UnLoadIxdeRoTELE(Linetypes);
                UnLoadIxdeRoTELE(icad);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }

            return linetypestr;

        }



        #region ICAD COMHOST

        /// <summary>
        /// Ignores processId and returns whatever running object is registered under the ProgID.
        /// </summary>
        static LanlaZa.Application ConnectToComHost_NOT_IN_USE(int processId)
        {
            string progID = "icad.application";
            return (LanlaZa.Application)Microsoft.VisualBasic.Interaction.GetObject(null, progID);
        }

        /// <summary>
        /// Flattens every object list in the dictionary from GetActiveObjectsList("lanlaza"), keeps
        /// the LanlaZa.Application instances, and returns the first one CheckProcessId accepts.
        /// Returns null when the dictionary is null or nothing matches; callers pass the current
        /// process id, so only an application running in this process is found.
        /// </summary>
        static LanlaZa.Application ConnectToComHost(int processId)
        {
            Dictionary<string, List<Object>> activeObjectsDictionary = LanlazaDotNetLoader.RunObjectsTable.GetActiveObjectsList("lanlaza");
            if (activeObjectsDictionary == null)
            {
                return null;
            }
            else
            {
                return activeObjectsDictionary.SelectMany(pair => pair.Value).OfType<LanlaZa.Application>().FirstOrDefault(app => CheckProcessId(app, processId));
            }
        }

        /// <summary>
        /// A processId of 0 works as a wildcard that accepts any application; any other value must
        /// equal app.ProcessID exactly.
        /// </summary>
        static bool CheckProcessId(LanlaZa.Application app, int processId)
        {
            return processId == 0 || app.ProcessID == processId;
        }
        #endregion


        /// <summary>
        /// Adds GblVal.AppPath to the search paths of the application running in this process,
        /// releases that application, and returns whether the paths were updated; any exception is
        /// shown and turned into false.
        /// </summary>
        public static bool AddSupportPath()
        {
            try
            {
                LanlaZa.Application icad = ConnectToComHost(Process.GetCurrentProcess().Id);
                if (icad == null)
                {
                    // When no application is found, the message is shown and false returned
                    // without changing any path.
                    MessageBox.Show(@"Flera progeCAD är startade, välj den förs startade programmet");
                    return false;
                }

                // The result is taken before the release, because icad cannot be used after
                // UnLoadIxdeRoTELE.
                var q = AddSupportPath(icad);
                try
                {
                    UnLoadIxdeRoTELE(icad);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
                return q;
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error AddSupportPath() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
        }




        /// <summary>
        /// Reports whether GblVal.AppPath is already on the block search path of the application
        /// running in this process; returns false with a message when none is found.
        /// </summary>
        public static bool getSupportPath()
        {
            LanlaZa.Application icad = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icad == null)
            {
                MessageBox.Show(@"Flera progeCAD är startade, välj den förs startade programmet");
                return false;
            }

            return getSupportPath(icad);
        }

        /// <summary>
        /// Compares case-insensitively against the full directory name and checks only
        /// BlockFilePath. For example, AppPath "D:\App" gives "d:\app", which is found in
        /// "c:\blocks;d:\app", so it returns true whatever the other seven paths hold.
        /// </summary>
        static bool getSupportPath(LanlaZa.Application icadObject)
        {
            if (icadObject.Preferences.Files.BlockFilePath.ToLower().Contains(new DirectoryInfo(GblVal.AppPath).FullName.ToLower()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends ";" plus AppPath to each of eight search paths that does not already contain it,
        /// by a case-sensitive substring test unlike getSupportPath. For example, "C:\Fonts"
        /// becomes "C:\Fonts;D:\App", and a second run changes nothing. If one assignment throws,
        /// the paths set before it keep their new values and false is returned.
        /// </summary>
        static bool AddSupportPath(LanlaZa.Application icadObject)
        {
            try
            {
                if (!icadObject.Preferences.Files.BlockFilePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.BlockFilePath = icadObject.Preferences.Files.BlockFilePath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.ColorBookPath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.ColorBookPath = icadObject.Preferences.Files.ColorBookPath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.DrawingFilePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.DrawingFilePath = icadObject.Preferences.Files.DrawingFilePath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.FontFilePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.FontFilePath = icadObject.Preferences.Files.FontFilePath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.HelpFilePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.HelpFilePath = icadObject.Preferences.Files.HelpFilePath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.LogFilePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.LogFilePath = icadObject.Preferences.Files.LogFilePath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.PrintOutputPath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.PrintOutputPath = icadObject.Preferences.Files.PrintOutputPath + ";" + GblVal.AppPath;
                }
                if (!icadObject.Preferences.Files.PrintStylePath.Contains(GblVal.AppPath))
                {
                    icadObject.Preferences.Files.PrintStylePath = icadObject.Preferences.Files.PrintStylePath + ";" + GblVal.AppPath;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error AddSupportPath(object) " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Callers wrap this in try/catch, because both Marshal calls throw on null or on an object
        /// that is not a COM wrapper.
        /// </summary>
        public static void UnLoadIxdeRoTELE(object icadapp)
        {

            // ReleaseComObject lowers the wrapper's reference count and FinalReleaseComObject then
            // sets it to zero, so afterwards the wrapper cannot be used anywhere in the process,
            // including through other variables holding the same object.
            Marshal.ReleaseComObject(icadapp);
            Marshal.FinalReleaseComObject(icadapp);





            // Clears only the local parameter; the caller's variable still points at the released
            // wrapper.
            icadapp = null;

            // Forces a full collection and waits for finalizers, blocking the calling thread until
            // they finish.
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }

        /// <summary>
        /// Rewrites the config so that no TextHeight keeps the given DisplayText; returns false,
        /// with the file untouched, on any exception.
        /// </summary>
        public static bool RemoveTextHeight(string displaytext)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                // select the element by its name
                XmlNodeList list = xDoc.GetElementsByTagName("TextHeight");

                StringBuilder sbList = new StringBuilder();
                // Keeps the markup of each TextHeight whose DisplayText differs from the argument
                // when case is ignored; a node without a DisplayText attribute throws, so the
                // method returns false before saving. For example, "TEXTHÖJD 2,5 MM" removes the
                // entry "Texthöjd 2,5 mm".
                foreach (XmlNode node in list)
                {

                    // get the value of the attribute
                    string attributeDisplaytext = node.Attributes["DisplayText"].Value.ToString();
                    if (displaytext.ToLower() != attributeDisplaytext.ToLower())
                    {
                        sbList.AppendLine(node.OuterXml);


                    }


                }

                // A second copy of the file is loaded to write into: the kept TextHeight nodes,
                // gathered from anywhere in the file, replace the contents of the first
                // TextHeights element only. With no TextHeights element, l[0] is null and the
                // method returns false.
                XmlDocument x = new XmlDocument();
                x.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                // select the element by its name
                XmlNodeList l = x.GetElementsByTagName("TextHeights");
                l[0].InnerXml = sbList.ToString();

                x.Save(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                return true;
            }
            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// Replaces the value and display text of each entry whose DisplayText matches the
        /// argument, ignoring case, and rewrites the list in place; returns false on any exception.
        /// </summary>
        public static bool UpdateTextHeight(string displaytext, string value)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                // select the element by its name
                XmlNodeList list = xDoc.GetElementsByTagName("TextHeight");

                StringBuilder sbList = new StringBuilder();
                foreach (XmlNode node in list)
                {

                    // get the value of the attribute
                    string attributeDisplaytext = node.Attributes["DisplayText"].Value.ToString();
                    if (displaytext.ToLower() == attributeDisplaytext.ToLower())
                    {
                        // Example: value "4.2" sets the element text to 4.2 and the DisplayText to
                        // "Texthöjd 4,2 mm", with the dot turned into a comma only in the display
                        // text.
                        node.InnerXml = value;
                        string newdispaytext = "Texthöjd " + value.Replace(".", ",") + " mm";
                        node.Attributes["DisplayText"].Value = newdispaytext;


                    }
                    // Every node is appended, changed or not, so the rewritten list keeps the
                    // original order and count.
                    sbList.AppendLine(node.OuterXml);


                }

                XmlDocument x = new XmlDocument();
                x.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                // select the element by its name
                XmlNodeList l = x.GetElementsByTagName("TextHeights");
                l[0].InnerXml = sbList.ToString();

                x.Save(GblVal.AppPath + "\\IxdeRoVVSLine.config");

                return true;
            }
            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// Appends a custom TextHeight entry unless the parsed value equals one of the seven listed
        /// default heights, by exact double equality, or the display text is the fixed label tested
        /// below. No try/catch, so a missing file or element throws to the caller. Nothing checks
        /// for an existing entry, so adding the same text twice stores it twice.
        /// </summary>
        public static void AddTextHeight(string displaytext, string value)
        {
            // Height default: 1.8mm, 2.5mm, 3mm, 3.5mm, 5mm, 7mm, 10mm

            if (GblVal.ConvertToDoubleQ(value) == 1.8 ||
                GblVal.ConvertToDoubleQ(value) == 2.5 ||
                GblVal.ConvertToDoubleQ(value) == 3.0 ||
                GblVal.ConvertToDoubleQ(value) == 3.5 ||
                GblVal.ConvertToDoubleQ(value) == 5.0 ||
                GblVal.ConvertToDoubleQ(value) == 7.0 ||
                GblVal.ConvertToDoubleQ(value) == 10.0)
                return; // value is in default already

            // A display text equal to this label, ignoring case, is never stored.
            if (displaytext.ToLower() == "redigera / tabort")
                return;


            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");


            // select the element by its name
            XmlNodeList list = xDoc.GetElementsByTagName("TextHeights");

            // The new element is built as text and joined to the current contents; the InnerXml
            // setter parses the whole string again, so text that does not form valid markup throws
            // here before Save and leaves the file unchanged.
            XmlNode entryNode = list[0];
            entryNode.InnerXml = entryNode.InnerXml + "<TextHeight isCustom=\"true\" DisplayText=\"" + displaytext + "\">" + value + "</TextHeight>";

            xDoc.Save(GblVal.AppPath + "\\IxdeRoVVSLine.config");


        }



        /// <summary>
        /// Rebuilt by each call to GetTexHeightList and shared by every user of the class; it keeps
        /// the entries of the last successful or fallback load.
        /// </summary>
        public static List<HeightItem> currentHeightList { get; set; }
        /// <summary>
        /// Loads every TextHeight into a DataMap keyed by DisplayText and into currentHeightList in
        /// file order; any failure falls back to a built-in list of seven defaults.
        /// </summary>
        public static DataMap GetTexHeightList()
        {
            DataMap hmlXML = new DataMap();
            currentHeightList = new List<HeightItem>();

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(GblVal.AppPath + "\\IxdeRoVVSLine.config");
                // select the element by its name
                XmlNodeList list = xDoc.GetElementsByTagName("TextHeight");

                foreach (XmlNode node in list)
                {

                    // get the value of the attribute
                    string attributeDisplaytext = node.Attributes["DisplayText"].Value.ToString();
                    // The map gets the element's inner text, and ValueMember is then read back
                    // from the map by the same key through GetStrParam.
                    hmlXML[attributeDisplaytext] = node.InnerXml;
                    HeightItem item = new HeightItem();


                    item.DisplayMember = attributeDisplaytext;
                    item.ValueMember = hmlXML.GetStrParam(attributeDisplaytext);
                    // An entry counts as custom only when the isCustom attribute is present and
                    // equals "true", ignoring case.
                    item.IsCustom = node.Attributes["isCustom"] != null && node.Attributes["isCustom"].Value.ToString().ToLower() == "true";

                    currentHeightList.Add(item);
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing file, malformed XML or a TextHeight with no
                // DisplayText, discards the partial results and rebuilds both the map and the list
                // from seven built-in heights. These are not written to disk, and IsCustom is not
                // set on them.
                XmlDocument xDoc = new XmlDocument();
                string data = "<configuration><TextHeights><TextHeight DisplayText=\"Texthöjd 1,8 mm\">1.8</TextHeight><TextHeight DisplayText=\"Texthöjd 2,5 mm\">2.5</TextHeight><TextHeight DisplayText=\"Texthöjd 3,0 mm\">3</TextHeight><TextHeight DisplayText=\"Texthöjd 3,5 mm\">3.5</TextHeight><TextHeight DisplayText=\"Texthöjd 5,0 mm\">5</TextHeight><TextHeight DisplayText=\"Texthöjd 7,0 mm\">7</TextHeight><TextHeight DisplayText=\"Texthöjd 10,0 mm\">10</TextHeight></TextHeights></configuration>";
                xDoc.LoadXml(data);
                XmlNodeList list = xDoc.GetElementsByTagName("TextHeight");

                hmlXML = new DataMap();
                currentHeightList = new List<HeightItem>();
                foreach (XmlNode node in list)
                {
                    string attributeDisplaytext = node.Attributes["DisplayText"].Value;
                    hmlXML[attributeDisplaytext] = node.InnerXml;
                    currentHeightList.Add(new HeightItem { DisplayMember = attributeDisplaytext, ValueMember = node.InnerXml });
                }
            }


            // The returned map and currentHeightList come from the same pass, so each DisplayText
            // in the list has its value in the map.
            return hmlXML;
        }
    }
}
