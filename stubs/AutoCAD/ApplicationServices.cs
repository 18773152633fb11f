// Stand-in for the CAD program's .NET API (Autodesk.AutoCAD.ApplicationServices): not the host program, only the members
// the plug-in calls. Documents are opened from drawing fixtures; each keeps the strings sent to its command line.
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;

        /// <summary>The host's COM application object; there is none in the stand-in.</summary>
        public static object AcadApplication => null;
    }

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class DocumentCollectionEventArgs : EventArgs
    {
        internal DocumentCollectionEventArgs(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }
        public event DocumentCollectionEventHandler DocumentCreated;

        internal void Created(Document doc)
        {
            MdiActiveDocument = doc;
            DocumentCreated?.Invoke(this, new DocumentCollectionEventArgs(doc));
        }
    }

    public static class DocumentCollectionExtension
    {
        public static Document Open(DocumentCollection documents, string fileName)
        {
            var db = new Database(false, true);
            db.ReadDwgFile(fileName, FileShare.ReadWrite, false, "");
            var doc = new Document(Path.GetFullPath(fileName), db);
            documents.Created(doc);
            return doc;
        }
    }

    public class Document
    {
        internal Document(string name, Database database)
        {
            Name = name;
            Database = database;
            Editor = new Editor(this);
        }

        public string Name { get; }
        public Database Database { get; }
        public Editor Editor { get; }
        public DatabaseServices.TransactionManager TransactionManager => Database.TransactionManager;

        /// <summary>Host side: what was sent to this document's command line, in order.</summary>
        public List<string> CommandLine { get; } = new List<string>();

        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            CommandLine.Add(command);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; private set; } = new DocumentCollection();

        public static object GetSystemVariable(string name)
        {
            if (!name.Equals("CTAB", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("eInvalidInput: " + name);
            return DocumentManager.MdiActiveDocument.Database.Ctab;
        }

        /// <summary>Host side: start a new session with no documents and no loaded plug-ins listening.</summary>
        public static void NewSession()
        {
            DocumentManager = new DocumentCollection();
        }
    }
}
