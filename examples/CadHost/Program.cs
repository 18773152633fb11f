using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CadHost
{
    /// <summary>
    /// Example: the CAD program's part for the 005 plug-in, in the host stand-in. Opens drawings/A.dwg, loads
    /// BATTEUICommands.dll, then runs c:cbatte twice (Update, Select + Zoom; Export of the folder) and eltrans,
    /// with a scripted user at the dialogs, and prints what each command returned and sent to the command line
    /// (for the export: the drawings it returns and the script call it sends to the plug-in's LISP, which writes the CSV).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string drawings = Path.Combine(baseDir, "drawings");
            System.Windows.Forms.Application.EnableVisualStyles();

            Document doc = DocumentCollectionExtension.Open(CoreApp.DocumentManager, Path.Combine(drawings, "A.dwg"));
            Console.WriteLine("Opened " + doc.Name);

            // The folder chosen in an earlier session, as the plug-in keeps it in its settings file.
            File.WriteAllText(Path.Combine(baseDir, "setings"), "CBATTE_TAB_INDEX:0\nCBATTE_TAB_INDEXM:0\nCBATTE_TAB_INDEXMAIN:0\nCBATTE_SELECTED_DIR:" + drawings);

            IExtensionApplication app = Host.LoadPlugIn(Path.Combine(baseDir, "BATTEUICommands.dll"));
            Console.WriteLine("Initialize sent: " + string.Join(" ", doc.CommandLine));

            doc.Editor.Picks.Enqueue(new[] { "2B0" });
            Run(app, "c:cbatte", null,
                f => { UserScript.Edit(f, "dataGridView1", "REV", "B"); UserScript.Click(f, "buttonUpdate"); },
                f => f.Close(),
                f => UserScript.Click(f, "buttonSelect"),
                f => UserScript.Click(f, "buttonOk"),
                f => UserScript.Click(f, "buttonZoom"));
            Console.WriteLine("REV values in A.dwg now: " + Values(doc.Database, "REV"));

            Run(app, "c:cbatte", null,
                f => { UserScript.Get<TabControl>(f, "tabControlMain").SelectedIndex = 1; UserScript.Click(f, "buttonExport"); });
            Console.WriteLine("Settings file:\n" + File.ReadAllText(Path.Combine(baseDir, "setings")));

            Run(app, "eltrans", new ResultBuffer(new TypedValue(5009, new Point3d(1, 2, 3)), new TypedValue(5005, "2E0")));
            Run(app, "eltrans", new ResultBuffer(new TypedValue(5009, new Point3d(1, 2, 3)), new TypedValue(5005, "2A0")));
            return 0;
        }

        private static void Run(IExtensionApplication app, string name, ResultBuffer args, params Action<Form>[] user)
        {
            Document doc = CoreApp.DocumentManager.MdiActiveDocument;
            int sent = doc.CommandLine.Count, messages = doc.Editor.Messages.Count;
            Console.WriteLine("\nCommand: (" + name + (args == null ? "" : " " + string.Join(" ", args.AsArray().Select(v => v.Value))) + ")");
            ResultBuffer result;
            using (var script = new UserScript(user))
            {
                result = Host.RunLisp(app, name, args);
                script.Seen.ForEach(Console.WriteLine);
            }
            doc.Editor.Messages.Skip(messages).ToList().ForEach(m => Console.WriteLine("Command line: " + m.Trim()));
            doc.CommandLine.Skip(sent).ToList().ForEach(s => Console.WriteLine("Sent: " + s));
            Console.WriteLine("Returned: " + result);
        }

        /// <summary>The values of the attributes with that tag in every space of the drawing.</summary>
        private static string Values(Database db, string tag)
        {
            var values = new System.Collections.Generic.List<string>();
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                foreach (ObjectId spaceId in (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead))
                {
                    var space = (BlockTableRecord)tr.GetObject(spaceId, OpenMode.ForRead);
                    if (!space.IsLayout) continue;
                    foreach (ObjectId id in space)
                    {
                        if (!(tr.GetObject(id, OpenMode.ForRead) is BlockReference insert)) continue;
                        foreach (ObjectId attId in insert.AttributeCollection)
                        {
                            var att = (AttributeReference)tr.GetObject(attId, OpenMode.ForRead);
                            if (att.Tag == tag) values.Add(insert.Handle + ":" + att.TextString);
                        }
                    }
                }
            }
            return string.Join(", ", values);
        }
    }
}
