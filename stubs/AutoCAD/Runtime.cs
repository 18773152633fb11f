// Stand-in for the CAD program's .NET API (Autodesk.AutoCAD.Runtime): not the host program, only the members the plug-in calls.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class LispFunctionAttribute : System.Attribute
    {
        public LispFunctionAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }

    public sealed class RXClass
    {
        internal RXClass(string name) { Name = name; }
        public string Name { get; }
    }

    public abstract class RXObject
    {
        public RXClass GetRXClass() { return new RXClass("AcDb" + GetType().Name); }
    }
}

// Namespaces the plug-in names in using directives; nothing in them is called.
namespace Autodesk.AutoCAD.Colors { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.GraphicsInterface { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Windows { internal static class NamespaceMarker { } }
