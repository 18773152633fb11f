/*
 * Declares two COM-imported classes through which managed code reaches a native solid object and a
 * native 3D solid object. Neither class has a managed body. Every member is an extern InternalCall
 * method, so the runtime routes each call to the underlying COM object, and late-bound callers
 * invoke each member by its DispId. Both classes repeat the same object-level members (0x6003
 * block) and entity-level members (0x6004 block) with identical DispIds, and the 3D class adds
 * four methods in its own 0x6005 block. The marshaling attributes on each parameter decide whether
 * a value crosses as a BSTR, a VARIANT or an interface pointer.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and the Guid, "new SolidClass()" asks COM to create the native object with
    /// that class id. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach the members through IIcadSolid and Solid. DefaultMember names Handle as the member
    /// that reflection's InvokeMember uses when it is given an empty name.
    /// </summary>
    [ComImport, Guid("8011C1A9-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), ClassInterface(ClassInterfaceType.None)]
    public class SolidClass : IIcadSolid, Solid
    {
        /// <summary>
        /// ComAliasName only records that the type library declares this value as ULONG_PTR; the
        /// handle itself crosses as a 64-bit unsigned integer.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// AppName crosses as a BSTR, while TypeArray and DataArray are in/out VARIANTs. Whatever
        /// the caller puts in them is passed in, and on return they hold what the native side
        /// wrote, so callers read the results from the same variables they passed by ref.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, this method takes no application name, and both arrays are in-only
        /// VARIANTs, so nothing the native side changes in them flows back to the caller.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The result comes back as a COM interface pointer and is wrapped in a runtime callable
        /// wrapper typed as Dictionary.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects defaults to false at compile time. The C# compiler writes false into every
        /// call site that omits it, so changing this default only affects callers once they are
        /// recompiled.
        /// </summary>
        [DispId(0x6004000E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        /// <summary>
        /// The three counts and three gaps are plain values passed without marshaling attributes,
        /// and the result is returned as a SelectionSet interface pointer.
        /// </summary>
        [DispId(0x6004000F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(0x60040010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are in/out interface pointers. The caller passes Point variables by ref and
        /// reads the bounds from those same variables after the call, and the call may replace the
        /// objects they referred to.
        /// </summary>
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60040013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is typed as object but marshaled as IDispatch, so the argument is
        /// handed over as a dispatch interface pointer rather than as a VARIANT.
        /// </summary>
        [DispId(0x60040014), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT. When a C# caller omits it, Type.Missing is passed, and
        /// the interop layer sends that as a missing-parameter VARIANT so the native side can tell
        /// that no name was given.
        /// </summary>
        [DispId(0x60040015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true here and in Mirror3D, the opposite of ArrayPolar's
        /// RotateObjects. Both defaults are compiled into callers, so a call that leaves out the
        /// flag passes true.
        /// </summary>
        [DispId(0x60040016), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [DispId(0x60040017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [DispId(0x60040018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60040019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6004001A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6004001B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(0x6004001C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6004001D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Has the same shape as SolidClass but its own class id, and implements IIcad3DSolid and
    /// Solid3D. The attribute order differs from SolidClass, which has no effect.
    /// </summary>
    [ComImport, Guid("8C21F01D-C093-436B-8E79-0EB0D057A63B"), ClassInterface(ClassInterfaceType.None), DefaultMember("Handle")]
    public class Solid3DClass : IIcad3DSolid, Solid3D
    {
        /// <summary>
        /// These entity members keep exactly the DispIds that SolidClass uses, so late-bound code
        /// that invokes by number behaves the same on either class. Changing a DispId in one class
        /// but not the other would make them diverge.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        [DispId(0x6004000E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(0x6004000F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(0x60040010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60040013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [DispId(0x60040014), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        [DispId(0x60040015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        [DispId(0x60040016), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [DispId(0x60040017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [DispId(0x60040018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60040019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6004001A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6004001B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(0x6004001C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6004001D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// First of the four 0x6005 members that only the 3D class has. The operation is an
        /// IcBooleanType passed by value, and the other solid crosses as a Solid3D interface
        /// pointer. The method returns nothing, so any outcome shows only through the objects
        /// involved.
        /// </summary>
        [DispId(0x60050007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Boolean([In] IcBooleanType Operation, [In, MarshalAs(UnmanagedType.Interface)] Solid3D pSolidObject);
        /// <summary>
        /// CreateInterferenceSolid is a plain bool and the result is a Solid3D interface pointer.
        /// Neither parameter is optional, so callers must always supply both.
        /// </summary>
        [DispId(0x60050008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D CheckInterference([In, MarshalAs(UnmanagedType.Interface)] Solid3D pObject, [In] bool CreateInterferenceSolid);
        /// <summary>
        /// The three points cross as interface pointers, and the result comes back as a Region
        /// interface pointer rather than as a solid.
        /// </summary>
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Region SectionSolid([In, MarshalAs(UnmanagedType.Interface)] Point pPoint1, [In, MarshalAs(UnmanagedType.Interface)] Point pPoint2, [In, MarshalAs(UnmanagedType.Interface)] Point pPoint3);
        /// <summary>
        /// Takes the same three points as SectionSolid plus the Negative flag, which has no default
        /// value, and returns a Solid3D interface pointer.
        /// </summary>
        [DispId(0x6005000A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D SliceSolid([In, MarshalAs(UnmanagedType.Interface)] Point pPoint1, [In, MarshalAs(UnmanagedType.Interface)] Point pPoint2, [In, MarshalAs(UnmanagedType.Interface)] Point pPoint3, [In] bool Negative);
    }
}
