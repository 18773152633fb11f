/*
 * Exposes a COM class to managed code. The class has no managed bodies: every method and accessor
 * is an extern InternalCall that the runtime forwards to the COM object created for the class
 * GUID. Each public virtual method has an explicit IAcadDwfUnderlay counterpart, so the reference
 * type the caller holds decides which declaration is used. The explicit members also carry all the
 * property accessors. Points, matrices and extended data cross as VARIANTs, text as BSTRs, and
 * returned objects as IDispatch or typed interface pointers. IAcadObjectEvents_Event ties the
 * class to the source interface named in ComSourceInterfaces, so handlers can subscribe to events
 * the COM object raises.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValteNor
{
    /// <summary>
    /// The GUID is the CLSID the runtime passes to COM activation when this type is created with
    /// new. ClassInterfaceType.None means no class interface is generated for COM clients of this
    /// type. The ComSourceInterfaces string is a null-separated list ending in a double null; here
    /// it names one interface. Renaming that interface without updating this string would break
    /// event hookup.
    /// </summary>
    [ComImport, Guid("C15C2376-F03C-4CBC-8AF7-EE2B68A10490"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
    public class AcadDwfUnderlayClass : IAcadUnderlay, AcadDwfUnderlay, IAcadObjectEvents_Event, IAcadDwfUnderlay
    {
        /// <summary>
        /// The COM object fills both out VARIANTs, and AppName crosses as a BSTR. The DispId fixes
        /// the dispatch number that late-bound IDispatch callers use, so it must keep matching the
        /// type library's value. The same holds for every DispId below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both arguments are inputs only. A managed array passed here is marshalled into a VARIANT
        /// holding a SAFEARRAY, and nothing on the managed side checks the two arrays against each
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        /// <summary>
        /// The dictionary returns as a typed interface pointer rather than IDispatch, so callers
        /// get an AcadDictionary without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden keeps Erase out of type-library browsers, but the method stays fully callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// ArrayPolar and ArrayRectangular return a single VARIANT. The marshaller turns it into
        /// whatever managed object matches the VARIANT's type, so callers must cast the result
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return an IDispatch pointer that surfaces as object. Callers
        /// need a cast or late binding to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Point arguments here and in Move, Rotate and Rotate3D are VARIANTs, so coordinate arrays
        /// are marshalled as VARIANT arrays. No managed check of their length or element type
        /// happens before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix also travels as one VARIANT, and no managed check of its dimensions precedes
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs. A failing HRESULT is raised as an
        /// exception, so code after the call only runs when the COM call reported success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object crosses as IDispatch, so any COM-visible object can be passed. The
        /// AcExtendOption value is marshalled as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        /// <summary>
        /// The parameter name boundry must stay as declared, because callers using named arguments
        /// depend on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);

        /// <summary>
        /// From here on, members implement IAcadDwfUnderlay explicitly and are reached only through
        /// a reference of that interface type. Read-only properties such as Handle and ObjectName
        /// declare just a getter whose BSTR result becomes a managed string.
        /// </summary>
        extern string IAcadDwfUnderlay.Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IAcadDwfUnderlay.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Delete();
        /// <summary>
        /// ComAliasName only records the type-library alias LONG_PTR for tools. It does not change
        /// marshalling, so ObjectID and OwnerID still cross as a 32-bit int.
        /// </summary>
        [ComAliasName("ValteNor.LONG_PTR")]
        extern int IAcadDwfUnderlay.ObjectID { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.LONG_PTR")] get; }
        extern object IAcadDwfUnderlay.Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Database is hidden from browsers yet typed as AcadDatabase, while Application and
        /// Document come back as plain IDispatch objects that need casting.
        /// </summary>
        extern AcadDatabase IAcadDwfUnderlay.Database { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IAcadDwfUnderlay.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadDwfUnderlay.GetExtensionDictionary();
        [ComAliasName("ValteNor.LONG_PTR")]
        extern int IAcadDwfUnderlay.OwnerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.LONG_PTR")] get; }
        extern object IAcadDwfUnderlay.Document { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadDwfUnderlay.Erase();
        /// <summary>
        /// Read-write properties declare a separate InternalCall on each accessor. The setter's
        /// [param: In] and MarshalAs apply to the incoming value, so TrueColor passes an interface
        /// pointer both ways and Layer and Linetype pass BSTRs.
        /// </summary>
        extern AcadAcCmColor IAcadDwfUnderlay.TrueColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string IAcadDwfUnderlay.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IAcadDwfUnderlay.Linetype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ACAD_NOUNITS is another alias recorded on the property and both accessors, so the value
        /// is an ordinary double in each direction.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double IAcadDwfUnderlay.LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ValteNor.ACAD_NOUNITS")] set; }
        extern bool IAcadDwfUnderlay.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadDwfUnderlay.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadDwfUnderlay.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadDwfUnderlay.Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadDwfUnderlay.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadDwfUnderlay.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadDwfUnderlay.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        extern string IAcadDwfUnderlay.PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ACAD_LWEIGHT is marshalled as its underlying integer. Any integer cast to the enum
        /// reaches the COM object, because nothing here rejects values outside the named members.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadDwfUnderlay.Lineweight { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ValteNor.ACAD_LWEIGHT")] set; }
        extern AcadHyperlinks IAcadDwfUnderlay.Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IAcadDwfUnderlay.Material { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// EntityName, EntityType and color are hidden in the type library but stay reachable
        /// through the interface like the visible members.
        /// </summary>
        extern string IAcadDwfUnderlay.EntityName { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IAcadDwfUnderlay.EntityType { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        /// <summary>
        /// Both color accessors carry FHidden, so the setter is hidden as well as the getter.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_COLOR")]
        extern ACAD_COLOR IAcadDwfUnderlay.color { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("ValteNor.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("ValteNor.ACAD_COLOR")] set; }
        extern string IAcadDwfUnderlay.EntityTransparency { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int IAcadDwfUnderlay.Contrast { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int IAcadDwfUnderlay.Fade { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Position is a VARIANT both ways. Reading it yields a boxed value to cast, and assigning
        /// marshals whatever object is given, with no managed type check.
        /// </summary>
        extern object IAcadDwfUnderlay.Position { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// ACAD_ANGLE, like the other aliases, leaves Rotation as a plain double on the managed
        /// side.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_ANGLE")]
        extern double IAcadDwfUnderlay.Rotation { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ValteNor.ACAD_ANGLE")] set; }
        extern double IAcadDwfUnderlay.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern double IAcadDwfUnderlay.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string IAcadDwfUnderlay.UnderlayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IAcadDwfUnderlay.ItemName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IAcadDwfUnderlay.Monochrome { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IAcadDwfUnderlay.AdjustForBackground { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This repeats the public ClipBoundary for interface-typed callers; neither has a body, so
        /// both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadDwfUnderlay.ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);
        /// <summary>
        /// ScaleFactor is a plain double under the ACAD_NOUNITS alias, with no managed range check
        /// on assignment.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double IAcadDwfUnderlay.ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ValteNor.ACAD_NOUNITS")] set; }
        extern string IAcadDwfUnderlay.File { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IAcadDwfUnderlay.UnderlayVisibility { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IAcadDwfUnderlay.ClippingEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// UnderlayLayerOverrideApplied is the only property typed with
        /// AcUnderlayLayerOverrideType. It is marshalled as an integer and is not range-checked
        /// before the call.
        /// </summary>
        extern AcUnderlayLayerOverrideType IAcadDwfUnderlay.UnderlayLayerOverrideApplied { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
