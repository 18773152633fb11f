/*
 * Base class for the Quavito tests. xUnit creates a new instance for every test, so the field
 * initializers snapshot the static state before each test and Dispose writes it back. The
 * constructor creates a unique temp folder and points GblVal.AppPath at it, and Write places files
 * there for the code under test to read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quavito;

namespace Tests.Quavito
{
    // A scratch install folder for GblVal.AppPath; undoes the static state that the jobs change.
    public abstract class QuavitoFixture : IDisposable
    {
        /// <summary>
        /// An N-format GUID gives each test instance its own folder.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "quavito-" + Guid.NewGuid().ToString("N"));
        private readonly string appPath = GblVal.AppPath;
        private readonly Dictionary<string, Control> controls = GblVal.ControlsCollection;
        private readonly LanlaZa.Application icadApp = GblVal.icadApp;
        private readonly string acadexe = GblVal.acadexe;
        private readonly List<HeightItem> heights = DLLWraper.currentHeightList;
        /// <summary>
        /// Every static field of Properties, public or not, is captured together with its value,
        /// because Load fills many of them.
        /// </summary>
        private readonly Dictionary<FieldInfo, object> properties = typeof(Properties)
            .GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .ToDictionary(f => f, f => f.GetValue(null));

        protected QuavitoFixture()
        {
            Directory.CreateDirectory(Dir);
            GblVal.AppPath = Dir;
        }

        protected string Write(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        // runs the job, closing each message box it shows; returns how many it closed
        protected static int CloseMessagesDuring(Action job)
        {
            int closed = 0;
            // A Windows Forms timer ticks through the message loop that a modal message box runs
            // on this thread, so the tick can close the box while the job waits on it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Forms are closed from the last index down, because closing removes them from
                    // OpenForms. The count includes every form closed on every tick.
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--, closed++)
                        Application.OpenForms[i].Close();
                };
                timer.Start();
                // The job runs synchronously; the timer is disposed as soon as the job returns, so
                // no box shown afterward is closed.
                job();
            }
            return closed;
        }

        public void Dispose()
        {
            GblVal.AppPath = appPath;
            GblVal.ControlsCollection = controls;
            GblVal.icadApp = icadApp;
            GblVal.acadexe = acadexe;
            DLLWraper.currentHeightList = heights;
            // Resets every captured Properties field, undoing what Load set.
            foreach (var p in properties)
                p.Key.SetValue(null, p.Value);
            // Deletes the scratch folder recursively with everything the test wrote.
            Directory.Delete(Dir, true);
        }
    }
}
