/*
 * Declares managed wrappers for two COM dimension coclasses, plus enumerations for dimension
 * settings. None of the wrapper methods has a managed body. They are InternalCall externs, so the
 * runtime forwards each call to the underlying COM object through the interfaces the class
 * implements. The two classes declare the same members with the same DispId values. A member added
 * or changed in one list leaves the two out of step unless it is repeated in the other. The enums
 * take implicit values counting up from zero, and those integers are what cross the COM boundary.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and Guid, constructing this class creates the COM object registered under
    /// that CLSID rather than a managed instance. ClassInterfaceType.None stops a class interface
    /// from being generated, so callers reach the members only through IIcadDimAngular and
    /// DimAngular. DefaultMember names "Handle" as the member used for late-bound default access.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("8011C1B4-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    public class DimAngularClass : IIcadDimAngular, DimAngular
    {
        /// <summary>
        /// The ULONG_PTR alias comes back as a ulong, so managed code always gets a 64-bit value
        /// whatever the bitness of the process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// AppName is sent as a BSTR. TypeArray and DataArray travel by reference as VARIANTs in
        /// both directions, so the callee can replace whatever objects the caller passed in, and
        /// the caller reads the results from those same variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct), In] ref object TypeArray, [Out, MarshalAs(UnmanagedType.Struct), In] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void Delete();
        /// <summary>
        /// Unlike GetXData, both arrays here are input-only VARIANTs. Nothing the callee does to
        /// them is copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// The returned interface pointer is wrapped as a managed Dictionary reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects is optional with a default of false. A C# call that omits it sends false
        /// to the COM side, and the other four arguments must be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000F)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// MinPoint and MaxPoint are interface pointers passed by reference in both directions.
        /// After the call, the caller's variables may refer to different Point objects than the
        /// ones passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        public virtual extern void GetBoundingBox([Out, MarshalAs(UnmanagedType.Interface), In] ref Point MinPoint, [Out, MarshalAs(UnmanagedType.Interface), In] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshalled as IDispatch, so any automation object can be passed.
        /// The Option enum value crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is optional but has no default value. When a C# caller omits it, Type.Missing
        /// is passed, and the marshaller sends that as a missing-parameter VARIANT rather than
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        public virtual extern Points Divide([In] int NumberOfParts, [Optional, In, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true. Omitting it is the same as passing true, so the call returns
        /// a mirrored copy unless false is given explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, DefaultParameterValue(true), Optional] bool MakeCopy);
        /// <summary>
        /// Three points instead of two, and like Mirror, MakeCopy defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, DefaultParameterValue(true), Optional] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001B)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The Matrix argument is passed as an interface pointer, so the transform object must be a
        /// COM-visible Matrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Members take implicit values in declaration order: vicArrowDefault is 0, vicArrowOpen is 6
    /// and vicArrowUserDefined is 20. These integers are what COM receives, so inserting or
    /// reordering members changes the meaning of every later value.
    /// </summary>
    public enum DimArrowheadType
    {
        vicArrowDefault,
        vicArrowDot,
        vicArrowDotSmall,
        vicArrowDotBlank,
        vicArrowOrigin,
        vicArrowOrigin2,
        vicArrowOpen,
        vicArrowOpen90,
        vicArrowOpen30,
        vicArrowClosed,
        vicArrowSmall,
        vicArrowNone,
        vicArrowOblique,
        vicArrowBoxFilled,
        vicArrowBoxBlank,
        vicArrowClosedBlank,
        vicArrowDatumFilled,
        vicArrowDatumBlank,
        vicArrowIntegral,
        vicArrowArchTick,
        vicArrowUserDefined
    }

    /// <summary>
    /// Implicit values: vicCenterMark is 0, vicCenterLine is 1, vicCenterNone is 2.
    /// </summary>
    public enum DimCenterType
    {
        vicCenterMark,
        vicCenterLine,
        vicCenterNone
    }

    /// <summary>
    /// Same shape as DimAngularClass but bound to a different CLSID. Constructing it creates that
    /// COM object, and calls go through IIcadDimDiametric and DimDiametric.
    /// </summary>
    [Guid("8011C1B6-7E36-11D1-BC5A-0060089608A4"), ComImport]
    [DefaultMember("Handle")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DimDiametricClass : IIcadDimDiametric, DimDiametric
    {
        /// <summary>
        /// Each member below uses the same DispId as its counterpart in DimAngularClass. The
        /// attribute order inside the brackets differs between the two classes, which has no effect
        /// on marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// As in DimAngularClass, both arrays are by-reference VARIANTs marshalled in both
        /// directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects again defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In, DefaultParameterValue(false), Optional] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are in/out interface references, so the caller's variables can be replaced
        /// on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        public virtual extern Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// An omitted BlockName is sent as a missing-parameter VARIANT, as in the angular class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        public virtual extern Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [DefaultParameterValue(true), In, Optional] bool MakeCopy);
        /// <summary>
        /// MakeCopy defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [Optional, DefaultParameterValue(true), In] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001B)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Implicit values: vicTextAndArrows is 0, vicArrowsOnly is 1, vicTextOnly is 2, vicBestFit is
    /// 3. Reordering the members would send different integers to COM.
    /// </summary>
    public enum DimFit
    {
        vicTextAndArrows,
        vicArrowsOnly,
        vicTextOnly,
        vicBestFit
    }

    /// <summary>
    /// Implicit values: vicHorizontal is 0, vicDiagonal is 1, vicNotStacked is 2.
    /// </summary>
    public enum DimFractionType
    {
        vicHorizontal,
        vicDiagonal,
        vicNotStacked
    }
    
    /// <summary>
    /// Implicit values run from vicHorzCentered at 0 to vicOverSecondExtension at 4, in declaration
    /// order.
    /// </summary>
    public enum DimHorizontalJustification
    {
        vicHorzCentered,
        vicFirstExtensionLine,
        vicSecondExtensionLine,
        vicOverFirstExtension,
        vicOverSecondExtension
    }

    /// <summary>
    /// Implicit values: vicDimLScientific is 0, vicDimLDecimal is 1, and so on up to
    /// vicDimLWindowsDesktop at 5. Code that stores or compares these as integers depends on this
    /// order.
    /// </summary>
    public enum DimLUnits
    {
        vicDimLScientific,
        vicDimLDecimal,
        vicDimLEngineering,
        vicDimLArchitectural,
        vicDimLFractional,
        vicDimLWindowsDesktop
    }
}
