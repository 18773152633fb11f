/*
 * Declares two COM interfaces through which .NET code drives mesh entities of a drawing held by an
 * external COM server. Each interface is bound to an existing COM interface by its Guid. Every
 * method is a bodiless stub that the runtime marshals to the COM object, using the MarshalAs,
 * In/Out and DispId attributes. Both interfaces redeclare the same entity operations in the same
 * order and with the same dispatch IDs, so a caller gets matching behaviour from either mesh type.
 * Only the polygon mesh adds vertex appending and explode.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// Binds to the COM interface whose interface ID is this Guid. COM interop lays out only the
    /// members declared in this interface, not those of IIcadEntity. The entity members are
    /// therefore repeated here, in slot order, before the mesh-specific ones. Reordering, inserting
    /// or removing a member shifts every later slot and sends early-bound calls to the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("8011C173-7E36-11d1-BC5A-0060089608A4"), TypeLibType((short) 0x1050)]
    [DefaultMember("Handle")]
    public interface IIcadPolygonMesh : IIcadEntity
    {
        /// <summary>
        /// Returns the alias type ULONG_PTR from the type library, widened to a 64-bit ulong. It
        /// keeps its place first because slot order, not the name, decides which native method
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        /// <summary>
        /// AppName crosses as a BSTR. Both arrays are VARIANTs passed by reference in both
        /// directions. The caller supplies two object variables, and after the call they hold
        /// whatever the COM object wrote into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [Out, MarshalAs(UnmanagedType.Struct), In] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, both arrays travel one way only, as VARIANTs by value. Changes the
        /// callee makes to them are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Delete();
        /// <summary>
        /// The result crosses as an interface pointer and is exposed as the Dictionary wrapper
        /// type. A null pointer from the server would arrive as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects has a C# default of false, so callers may omit it. CenterPoint and
        /// PointOnAxis are passed as interface pointers, not as coordinate arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        /// <summary>
        /// Row, column and level counts are 32-bit ints and the three gaps are doubles, all passed
        /// by value. The returned SelectionSet is whatever collection the COM object builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050011)]
        void Erase();
        /// <summary>
        /// Both points are in/out references. The caller passes two Point variables, which may be
        /// null, and the method writes the minimum and maximum corners back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050012)]
        void GetBoundingBox([Out, MarshalAs(UnmanagedType.Interface), In] ref Point MinPoint, [Out, MarshalAs(UnmanagedType.Interface), In] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050013)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The other object is declared as IDispatch, so any automation object compiles here.
        /// Whether it can actually be intersected is left to the COM object. Option selects the
        /// intersection mode through the IntersectOptions enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT with no default value. When a C# caller omits it, the
        /// compiler supplies a missing-value marker instead of a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), In, Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, so a call without it asks for a mirrored copy. The returned
        /// Entity is the result reported by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050018)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050019)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001a)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001b)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The Matrix travels as an interface pointer, and this method takes a single transform in
        /// place of separate move, rotate and scale calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001c)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        /// <summary>
        /// Declared with no parameters and no return value. Any failure reaches .NET as an
        /// exception converted from the COM error result, not as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001d)]
        void Update();
        /// <summary>
        /// Appears after all inherited entity members, which keeps the shared slots aligned with
        /// the base layout. Vertices is a Points collection passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000e)]
        void AppendVertex([In, MarshalAs(UnmanagedType.Interface)] Points Vertices);
        /// <summary>
        /// Takes the last slot of this interface and returns the resulting entities as a
        /// SelectionSet interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet Explode();
    }

    /// <summary>
    /// Has the same layout rules as the polygon mesh interface under its own Guid. It redeclares
    /// the entity members in identical order and with identical dispatch IDs, but it stops after
    /// Update and declares no vertex or explode methods.
    /// </summary>
    [ComImport, Guid("8011C183-7E36-11d1-BC5A-0060089608A4"), TypeLibType((short) 0x1050)]
    [DefaultMember("Handle")]
    public interface IIcadPolyfaceMesh : IIcadEntity
    {
        /// <summary>
        /// Carries the same dispatch ID and ULONG_PTR alias as its polygon mesh counterpart, so
        /// late-bound callers can treat the two alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050011)]
        void Erase();
        /// <summary>
        /// The In and Out flags are listed in a different order than in the polygon mesh interface.
        /// Attribute order does not change marshalling: both points are still written back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050012)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [Out, In, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050013)]
        void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// The Optional flag is written first here, with the same effect as before: BlockName may
        /// be left out by C# callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [Optional, MarshalAs(UnmanagedType.Struct), In] object BlockName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050018)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050019)]
        void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001a)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001b)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001c)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        /// <summary>
        /// Update is the final slot of this interface. A new member added after it extends the
        /// vtable without moving the existing slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001d)]
        void Update();
    }
}
