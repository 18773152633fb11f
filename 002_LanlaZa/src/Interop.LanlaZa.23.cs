/*
 * Declares COM-imported classes for a 3D polyline and a polyline object, plus two enums whose
 * numeric values are passed across the COM boundary. Neither class has managed code. Each member
 * is an extern stub that the runtime routes to the underlying COM object, picking the member by
 * its DispId and converting arguments as the MarshalAs attributes say. Both classes share a block
 * of object and entity members with identical DispIds. Each then adds its own polyline members,
 * whose DispIds differ between the two classes.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// The Guid is the CLSID the runtime uses to create the COM object when this class is
    /// instantiated with new. ClassInterface None means no extra class interface is generated, so
    /// members are reached through the implemented interfaces. DefaultMember names Handle as the
    /// member that late-bound callers get when they use the object without naming a member.
    /// </summary>
    [ComImport, Guid("8011C193-7E36-11D1-BC5A-0060089608A4"), ClassInterface(ClassInterfaceType.None), DefaultMember("Handle")]
    public class Polyline3DClass : IIcad3DPoly, Polyline3D
    {
        /// <summary>
        /// ComAliasName keeps the COM type ULONG_PTR, a pointer-sized unsigned integer, which is
        /// surfaced here as ulong so the value fits in both 32-bit and 64-bit processes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// AppName is sent as a BSTR. TypeArray and DataArray travel as VARIANTs in both
        /// directions, so the callee writes its results into the caller's variables, and the caller
        /// reads them from there after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, both arrays here are in-only VARIANTs and no application name is passed
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// Delete and Erase further down are separate COM members with different DispIds. Each call
        /// is forwarded to its own member, so one cannot be swapped for the other by changing only
        /// the name.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// When RotateObjects is omitted from a C# call it defaults to false. The two Point
        /// arguments are passed as interface pointers, not as coordinate arrays, and the result
        /// comes back as a SelectionSet interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        /// <summary>
        /// All six arguments are plain values, with counts as int and gaps as double, and are
        /// passed through without conversion.
        /// </summary>
        [DispId(0x6003000f)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        /// <summary>
        /// The copy comes back typed as the general Entity interface, not as Polyline3DClass.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        /// <summary>
        /// Both Point references are in/out interface pointers. Whatever the caller passes goes in,
        /// and the callee may replace it, so read MinPoint and MaxPoint from the variables after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshalled as an IDispatch pointer, so any object passed must be
        /// exposable to COM through IDispatch. Option is sent as its enum's integer value.
        /// </summary>
        [DispId(0x60030014)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT. When a C# caller omits it, the runtime passes
        /// Type.Missing, which reaches COM as a missing-argument VARIANT.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [Optional, MarshalAs(UnmanagedType.Struct), In] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, so an omitted argument asks for a copy. Pass false explicitly
        /// to change that. Mirror3D below has the same default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60030017)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        /// <summary>
        /// RotationAngle is a double sent unchanged. Rotate3D below takes an axis through two
        /// points instead of a single base point.
        /// </summary>
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix travels as a Matrix interface pointer, not as a managed array.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();
        /// <summary>
        /// AppendVertex and Explode here use DispIds 0x60040005 and 0x60040006. PolylineClass uses
        /// 0x6004000c and 0x6004000d for the same names, so these declarations cannot be copied
        /// between the two classes without changing the ids.
        /// </summary>
        [DispId(0x60040005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AppendVertex([In, MarshalAs(UnmanagedType.Interface)] Point Vertex);
        [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet Explode();
    }

    /// <summary>
    /// Set up the same way as Polyline3DClass, with its own CLSID. Its shared members repeat the
    /// same DispIds, while its polyline-specific members start at 0x6004000c.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8011C1A2-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")]
    public class PolylineClass : IIcadPolyline, Polyline
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("LanlaZa.ULONG_PTR")] [DispId(0x60020004)]
        public virtual extern ulong _handitem();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(0x6003000f)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern Entity Copy();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        [DispId(0x60030016)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [DispId(0x60030017)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();
        [DispId(0x6004000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AppendVertex([MarshalAs(UnmanagedType.Interface), In] Point Vertex);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004000d)]
        public virtual extern SelectionSet Explode();
        /// <summary>
        /// Index is passed as a plain int and the bulge comes back directly as a double. GetWidth
        /// below instead returns its two values through ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004000e)]
        public virtual extern double GetBulge([In] int Index);
        /// <summary>
        /// StartWidth and EndWidth are in/out doubles. C# ref requires the caller to initialise
        /// them, and both widths are read back from them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004000f)]
        public virtual extern void GetWidth([In] int Index, [In, Out] ref double StartWidth, [In, Out] ref double EndWidth);
        /// <summary>
        /// The parameter shares the method's name, which C# allows. The result is a SelectionSet
        /// interface rather than a single entity.
        /// </summary>
        [DispId(0x60040010)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet Offset([In] double Offset);
        /// <summary>
        /// Pairs with GetBulge through the same int Index; the double is sent unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040011)]
        public virtual extern void SetBulge([In] int Index, [In] double Bulge);
        /// <summary>
        /// The index is named SegmentIndex here but Index in GetWidth. Both are plain ints sent
        /// unchanged.
        /// </summary>
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWidth([In] int SegmentIndex, [In] double StartWidth, [In] double EndWidth);
    }

    /// <summary>
    /// The Guid ties the enum to its COM type definition. The numeric values, not the declaration
    /// order, are what cross the boundary, so Window must stay 4 and Extents 2 even though Window
    /// is listed first.
    /// </summary>
    [Guid("8011C0DB-7E36-11D1-BC5A-0060089608A4")]
    public enum PrintArea
    {
        CurrentView = 0,
        SavedView = 1,
        Window = 4,
        Extents = 2,
        Limits = 3
    }

    /// <summary>
    /// Values are listed out of numeric order, with vicQuadSplinePoly = 2 after vicCubicSplinePoly
    /// = 3. Any conversion to or from integers depends on these explicit numbers, so they must not
    /// be renumbered to match the listing.
    /// </summary>
    public enum PolylineType
    {
        vicSimplePoly = 0,
        vicFitCurvePoly = 1,
        vicCubicSplinePoly = 3,
        vicQuadSplinePoly = 2
    }
}
