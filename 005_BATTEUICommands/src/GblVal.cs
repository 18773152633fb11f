/*
 * Holds two shared string values as public static fields, so any code can read them without
 * creating an instance.
 */
#region Namespaces
using Microsoft.Win32;
using System.Windows;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
#endregion

namespace IxdeRoBATTEUI
{
    public static partial class GblVal
    {
        /// <summary>
        /// Not const or readonly, so any code can reassign it at run time, and every later reader
        /// sees the new value.
        /// </summary>
        public static string vvscaption = "IxdeRo EL";
        /// <summary>
        /// Same text as the caption above, but without the space.
        /// </summary>
        public static string vvsfilename = "IxdeRoEL";

    }
}
