/*
 * Declares the COM vtable through which managed code drives a region entity in the host CAD
 * application. Every call is forwarded by the runtime callable wrapper to the native object, so no
 * managed logic runs here. The object-level and entity-level members come first, and the two
 * region-specific members close the list. Geometry such as points, point lists and matrices
 * travels as COM interfaces. Loosely typed data, such as xdata arrays and the result of exploding
 * the region, travels as VARIANTs.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime binds each member to a vtable slot by its position in this list. .NET does not
    /// place a base interface's slots ahead of a derived ComImport interface's own, so the shared
    /// members are redeclared here in full. Inserting, removing or reordering any of them sends
    /// every later call to the wrong native function.
    /// </summary>
    [ComImport, Guid("78B94964-5EDC-47CF-9DCA-8DE0B92AA344"), DefaultMember("Handle"), TypeLibType((short) 0x1050)]
    public interface IIcadRegion : IIcadEntity
    {
        /// <summary>
        /// The value is returned as a 64-bit ulong. ComAliasName records the type library's
        /// ULONG_PTR alias for it.
        /// </summary>
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        ulong _handitem();
        /// <summary>
        /// Both arrays are VARIANTs passed by reference in and out. The caller supplies variables,
        /// and the server writes the type codes and the matching values into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, the two arrays are passed in only, as VARIANTs, and no application name
        /// parameter appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects is false when omitted. The copies come back together as one SelectionSet
        /// rather than as separate entities.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        Entity Copy();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// Both points are passed by reference as interfaces, so the server can replace the
        /// caller's Point objects with the ones holding the box corners.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([Out, In, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [Out, MarshalAs(UnmanagedType.Interface), In] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001d)]
        void Update();
        /// <summary>
        /// The operand is typed as the Region class rather than as this interface. The kind of
        /// operation comes from the IcBooleanType enumeration.
        /// </summary>
        [DispId(0x60040009), MethodImpl(MethodImplOptions.InternalCall)]
        void Boolean([In] IcBooleanType Operation, [In, MarshalAs(UnmanagedType.Interface)] Region pObject);
        /// <summary>
        /// The result arrives as a single VARIANT, so callers must unpack whatever array it
        /// contains themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000a)]
        object Explode();
    }
}
