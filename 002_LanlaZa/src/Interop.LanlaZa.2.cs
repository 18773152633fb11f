/*
 * Declares managed bindings for a COM automation server: two COM-imported classes and three enums.
 * The classes' extern members have no managed body, so the runtime forwards every call to the
 * native object. The enums cross that boundary as integers. ApplicationClass is the top-level
 * object: it creates Point and Vector values, loads and runs code, zooms the view and exposes the
 * active Document. It also raises workspace events through the source interface it names. ArcClass
 * forwards entity operations such as copy, move, mirror, array and offset to the native object
 * behind Arc, and neither class keeps managed state.
 */
namespace LanlaZa {
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using System;

    /// <summary>
    /// Values cross the COM boundary as plain integers, so each must equal the server's number. The
    /// zero member vicDegrees is also what default(AngleUnits) yields.
    /// </summary>
    public enum AngleUnits {
        vicDegrees = 0,
        vicDegreeMinuteSeconds = 1,
        vicGrads = 2,
        vicRadians = 3,
        vicSurveyorUnits = 4,
    }

    /// <summary>
    /// The Guid is the class ID used when `new ApplicationClass()` asks COM to create the object.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces. The ComSourceInterfaces string lists source interface
    /// names separated by null characters and closed by a double null, and it must keep that format
    /// for _IcadWorkspaceEvents_Event to be wired.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(((short)(11))), Guid("FA2BF485-F80D-4116-9489-EB5539F2D2F9"), ComSourceInterfaces("LanlaZa._IcadWorkspaceEvents\0\0")]
    public class ApplicationClass : IIcadApplication, Application, _IcadWorkspaceEvents_Event {
        /// <summary>
        /// FunctionPointer is marshaled as a VARIANT (UnmanagedType.Struct on object). The DispId
        /// identifies the member to IDispatch callers and has to match the server's type library,
        /// as does every DispId below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001f)]
        public virtual extern void DefineFunction([In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.Struct)] object FunctionPointer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020020)]
        public virtual extern void UndefineFunction([In, MarshalAs(UnmanagedType.BStr)] string FunctionName);
        /// <summary>
        /// HelpTopic and HelpCommand are optional; a C# caller that omits them sends an empty BSTR
        /// and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string HelpTopic, [In, Optional, DefaultParameterValue(0)] int HelpCommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020022)]
        public virtual extern void Quit();
        /// <summary>
        /// The result arrives as a VARIANT unmarshaled into object, so check its runtime type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020023)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object ListSDS();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        public virtual extern void LoadSDS([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020025)]
        public virtual extern void UnloadSDS([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020026)]
        public virtual extern void LoadLISP([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020027)]
        public virtual extern void LoadDVB([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020028)]
        public virtual extern void UnloadDVB([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020029)]
        public virtual extern void RunMacro([In, MarshalAs(UnmanagedType.BStr)] string MacroName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002a)]
        public virtual extern void RunCommand([In, MarshalAs(UnmanagedType.BStr)] string command);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002b)]
        public virtual extern void RunScript([In, MarshalAs(UnmanagedType.BStr)] string ScriptName);
        /// <summary>
        /// The object comes back as a raw IDispatch, so its members are reached late-bound through
        /// dynamic or reflection unless it is cast to a known interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002c)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        public virtual extern object GetInterfaceObject([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
        /// <summary>
        /// In a COM signature the bool return is marshaled by default as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002d)]
        public virtual extern bool IsFunctionLoaded([In, MarshalAs(UnmanagedType.BStr)] string FunctionName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002f)]
        public virtual extern void ZoomExtents();
        /// <summary>
        /// Both corners are passed as Point interface pointers, which callers can obtain from
        /// CreatePointInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020030)]
        public virtual extern void ZoomWindow([In, MarshalAs(UnmanagedType.Interface)] Point pLowerLeft, [In, MarshalAs(UnmanagedType.Interface)] Point pUpperRight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020031)]
        public virtual extern void ZoomCenter([In, MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double Magnify);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020032)]
        public virtual extern void ZoomPickWindow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020033)]
        public virtual extern void ZoomAll();
        /// <summary>
        /// pDbHandItem is a VARIANT passed by reference, so the server may replace the caller's
        /// value and it should be read back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020034)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Entity CreateEntityWrap([In, MarshalAs(UnmanagedType.Interface)] Document pDoc, [In, MarshalAs(UnmanagedType.IDispatch)] object pOwner, [In, MarshalAs(UnmanagedType.Struct)] ref object pDbHandItem);
        /// <summary>
        /// Returns a Point interface built from three doubles. This is how callers get the Point
        /// arguments that the zoom methods and the ArcClass operations take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020035)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Point CreatePointInterface([In] double x, [In] double y, [In] double z);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020036)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Vector CreateVectorInterface([In] double x, [In] double y, [In] double z);
        /// <summary>
        /// These properties have only getters, so they are read-only from managed code, and each
        /// read is a call into the server rather than a stored field.
        /// </summary>
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern Document ActiveDocument { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern int ProcessID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern Preferences Preferences { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Numbering starts at 1, so default(ArrangeStyle), which is 0, names no member; always assign
    /// a value explicitly.
    /// </summary>
    public enum ArrangeStyle {
        vicArrangeTileVertical = 1,
        vicArrangeTileHorizontal = 2,
        vicArrangeCascade = 3,
    }

    /// <summary>
    /// DefaultMember("Handle") names the member that reflection-based or late-bound callers reach
    /// when they invoke with an empty member name. ClassInterfaceType.None again leaves the Arc
    /// interfaces as the only way to reach members.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8011C195-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")]
    public class ArcClass : IIcadArc, Arc {
        /// <summary>
        /// ComAliasName records the native type as ULONG_PTR. A ulong holds that value on both 32-
        /// and 64-bit processes, so the return type should stay ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Results come back through the two In/Out VARIANT references, which the server may
        /// overwrite. Pass variables and read both after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, both arrays go in by value, so the server cannot change the caller's
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects is optional and defaults to false. The result comes back as a
        /// SelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are In/Out references, so the server writes the extents into the caller's
        /// variables rather than returning them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional object with no DefaultParameterValue. When a C# caller omits
        /// it, Type.Missing is passed and marshaled as a missing VARIANT argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true when omitted, and the same default applies to Mirror3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        /// <summary>
        /// ScaleFactor is sent to the server unchanged; no range is enforced on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        public virtual extern void Update();
        /// <summary>
        /// The parameter shares the method's name; the single double is the only input and a
        /// SelectionSet is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040010)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern SelectionSet Offset([In] double Offset);
    }

    /// <summary>
    /// Values run row by row from 1 to 9, so value = row * 3 + column + 1 with zero-based row and
    /// column. For MiddleRight, row 1 and column 2 give 1 * 3 + 2 + 1 = 6. The enum has no 0
    /// member, so default(AttachmentPoint) names no position.
    /// </summary>
    public enum AttachmentPoint {
        vicAttachmentPointTopLeft = 1,
        vicAttachmentPointTopCenter = 2,
        vicAttachmentPointTopRight = 3,
        vicAttachmentPointMiddleLeft = 4,
        vicAttachmentPointMiddleCenter = 5,
        vicAttachmentPointMiddleRight = 6,
        vicAttachmentPointBottomLeft = 7,
        vicAttachmentPointBottomCenter = 8,
        vicAttachmentPointBottomRight = 9,
    }
}
