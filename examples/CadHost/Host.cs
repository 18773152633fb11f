/*
 * Loads a plug-in assembly and starts its first concrete IExtensionApplication. LISP functions are
 * then found by scanning every public method for a LispFunction attribute with the requested
 * global name.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace CadHost
{
    /// <summary>The host's part: loads a plug-in assembly and calls its LISP functions by their global names.</summary>
    public static class Host
    {
        public static IExtensionApplication LoadPlugIn(string assemblyPath)
        {
            Assembly plugIn = Assembly.LoadFrom(assemblyPath);
            // First throws InvalidOperationException when no such type exists; when there are
            // several, the order of types decides which one is used.
            Type type = plugIn.GetTypes().First(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract);
            var app = (IExtensionApplication)Activator.CreateInstance(type);
            app.Initialize();
            return app;
        }

        public static ResultBuffer RunLisp(IExtensionApplication app, string globalName, ResultBuffer args)
        {
            foreach (Type type in app.GetType().Assembly.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    // Names are compared case-insensitively, and the first match in type and
                    // method order wins.
                    if (method.GetCustomAttributes<LispFunctionAttribute>().Any(a => a.GlobalName.Equals(globalName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Static methods get no target. Instance methods run on app when its type
                        // declares them, and otherwise on a new instance made with the
                        // parameterless constructor.
                        object target = method.IsStatic ? null : type.IsInstanceOfType(app) ? app : Activator.CreateInstance(type);
                        return (ResultBuffer)method.Invoke(target, new object[] { args });
                    }
                }
            }
            throw new MissingMethodException("No LISP function " + globalName);
        }
    }
}
