/*
 * Builds one host session per test and tears it down. The constructor starts a new host session,
 * copies the drawing fixtures into a unique temporary folder, opens A.dwg, deletes any settings
 * file and then loads the plug-in. Run plays a UserScript at the dialogs while a LISP function
 * runs, and Value reads an attribute through its hex handle. Dispose deletes the files, starts
 * another host session and resets the plug-in's static GblVal fields so the next test starts from
 * the same defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using CadHost;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using GblVal = IxdeRoBATTEUI.GblVal;

namespace Tests.BATTEUICommands
{
    /// <summary>A host session as the example host runs it: copies of the drawing fixtures, A.dwg open, the plug-in loaded.</summary>
    public sealed class PlugInSession : IDisposable
    {
        /// <summary>
        /// A GUID-named parent folder per session keeps each session's copies apart; Dispose
        /// deletes that parent with everything under it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cbatte-" + Guid.NewGuid().ToString("N"), "drawings");
        public readonly string Settings;
        public readonly Document Doc;
        public readonly IExtensionApplication App;
        public UserScript Script;

        public PlugInSession()
        {
            CoreApp.NewSession();
            Directory.CreateDirectory(Folder);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drawings"), "*.dwg"))
                File.Copy(f, Path.Combine(Folder, Path.GetFileName(f)));
            Doc = DocumentCollectionExtension.Open(CoreApp.DocumentManager, Path.Combine(Folder, "A.dwg"));
            string plugIn = typeof(GblVal).Assembly.Location;
            // The plug-in keeps its settings in a file named setings beside its assembly; deleting
            // it makes each session start without saved tabs or folder.
            Settings = Path.Combine(Path.GetDirectoryName(plugIn), "setings");
            File.Delete(Settings);
            // Loading comes last, after A.dwg is open, because the Initialize test expects the
            // load command in that document.
            App = Host.LoadPlugIn(plugIn);
        }

        public void ChooseFolder(int mainTab)
        {
            File.WriteAllText(Settings, "CBATTE_TAB_INDEX:0\nCBATTE_TAB_INDEXM:0\nCBATTE_TAB_INDEXMAIN:" + mainTab + "\nCBATTE_SELECTED_DIR:" + Folder);
        }

        /// <summary>Runs a LISP function with a scripted user at the dialogs.</summary>
        public string Run(string name, ResultBuffer args, params Action<Form>[] user)
        {
            // Script is kept in the field after the run so tests can read what it recorded.
            using (Script = new UserScript(user))
            {
                return Host.RunLisp(App, name, args).ToString();
            }
        }

        public string Value(string attributeHandle)
        {
            // The handle text is hex, so "2C1" is 2×256 + 12×16 + 1 = 705.
            ObjectId id = Doc.Database.GetObjectId(false, new Handle(Convert.ToInt64(attributeHandle, 16)), 0);
            return ((AttributeReference)id.GetObject(OpenMode.ForRead)).TextString;
        }

        public void Dispose()
        {
            File.Delete(Settings);
            Directory.Delete(Path.GetDirectoryName(Folder), true);
            // GblVal state is static and outlives the session, so resetting it here stops one
            // test's folder, tabs, attributes or dialog result from reaching the next test.
            CoreApp.NewSession();
            GblVal.frmMain_ixdero_done_dialog = IxdeRoBATTEUI.BDialogResult.none;
            GblVal.frmMain_Current_Attributes = GblVal.frmMain_Current_Attributesm = null;
            GblVal.frmMain_Current_Attribute = null;
            GblVal.blockReferences = new System.Collections.Generic.List<IxdeRoBATTEUI.BlockReference>();
            GblVal.Filelist = new System.Collections.Generic.List<FileInfo>();
            GblVal.selected_directory = GblVal.baseDirectory = string.Empty;
            GblVal.GetAttributesDBdelobj = GblVal.GetAttributesDBdelobjactive = null;
            GblVal.tab_index_to_restore = GblVal.tab_index_to_restorem = GblVal.tab_index_to_restoreMain = 0;
            GblVal.selected_tab_index = GblVal.selected_tab_indexm = GblVal.selected_tab_indexMain = 0;
        }
    }
}
