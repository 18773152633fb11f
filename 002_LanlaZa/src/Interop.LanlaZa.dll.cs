/*
 * Declares COM interop interfaces for two kinds of dimension entity, angular and diametric, so
 * managed code can drive the native objects through runtime-callable wrappers. Both interfaces
 * extend IIcadDimension and declare the same entity operations with matching dispatch IDs, so code
 * written against one set of calls works on either. No method has a managed body: InternalCall
 * hands each call to the runtime, which forwards it to the native object. Arguments are marshalled
 * as the attributes direct: BSTR for strings, VARIANT for object-typed arrays and interface
 * pointers for geometry types. Declaration order fixes the slot each method occupies, so members
 * must not be reordered.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the GUID the interface ID the runtime requests from the
    /// native object, so casting a wrapper to this type succeeds only if that object answers for
    /// this ID.
    /// </summary>
    [ComImport]
    [TypeLibType((short) 0x1050)]
    [Guid("8011C184-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    public interface IIcadDimAngular : IIcadDimension
    {
        /// <summary>
        /// The return is typed ulong and carries the ULONG_PTR alias, so type-library tools see the
        /// native type name while managed callers get a plain unsigned number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004)]
        ulong _handitem();
        /// <summary>
        /// AppName goes over as a BSTR, and both arrays are in/out VARIANTs, so the caller passes
        /// variables and reads what the native side wrote into them after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Both VARIANTs are in-only. Unlike GetXData there is no AppName argument here, and
        /// nothing is written back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void Delete();
        /// <summary>
        /// The interface pointer that comes back is wrapped as a Dictionary runtime-callable
        /// wrapper, not copied into managed data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects is optional with a default of false, so a caller that leaves it out gets
        /// false passed to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        /// <summary>
        /// The returned Entity is a new wrapper around whatever interface pointer the native method
        /// hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        Entity Copy();
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// Both points are in/out interface references, so the callee may replace the objects
        /// passed in. Callers should read MinPoint and MaxPoint only after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshalled as IDispatch, so any dispatch-capable COM object can be
        /// passed, not only one exposing a specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT with no default value declared, so C# callers may omit
        /// it entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, unlike ArrayPolar's flag which defaults to false, so an
        /// omitted argument here passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Matrix is passed as an interface pointer, so the native side reads the transform from
        /// that object rather than from a managed array.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6003001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }

    /// <summary>
    /// Same member list and dispatch IDs as IIcadDimAngular; only the GUID differs, which is what
    /// lets the runtime tell the two interfaces apart on a native object.
    /// </summary>
    [ComImport]
    [DefaultMember("Handle")]
    [TypeLibType((short) 0x1050)]
    [Guid("8011C186-7E36-11D1-BC5A-0060089608A4")]
    public interface IIcadDimDiametric : IIcadDimension
    {
        /// <summary>
        /// Same ULONG_PTR-aliased ulong return as the angular interface's _handitem.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void Delete();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// Like the angular version, RotateObjects falls back to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// Attribute order differs from the angular declaration, but attribute order has no effect.
        /// Only the member's position in the interface sets its slot.
        /// </summary>
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        /// <summary>
        /// MakeCopy again defaults to true, so omitting it passes true.
        /// </summary>
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001B)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        /// <summary>
        /// Update is declared last and so takes the final slot. Any member inserted before it would
        /// shift its slot and every slot in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        void Update();
    }
}
