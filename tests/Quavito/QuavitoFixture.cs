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
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "quavito-" + Guid.NewGuid().ToString("N"));
        private readonly string appPath = GblVal.AppPath;
        private readonly Dictionary<string, Control> controls = GblVal.ControlsCollection;
        private readonly List<HeightItem> heights = DLLWraper.currentHeightList;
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

        public void Dispose()
        {
            GblVal.AppPath = appPath;
            GblVal.ControlsCollection = controls;
            DLLWraper.currentHeightList = heights;
            foreach (var p in properties)
                p.Key.SetValue(null, p.Value);
            Directory.Delete(Dir, true);
        }
    }
}
