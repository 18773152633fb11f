/*
 * Declares the COM interface of a selection set. The set gathers entities through several
 * selection modes, can be indexed or enumerated, and applies erase, highlight and geometric edits
 * to all its members in one call. Each selection method accepts an optional pair of filter
 * VARIANTs, one holding type codes and one holding matching data. Copy and the two mirror methods
 * return a new SelectionSet. The other transforms return nothing.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// DefaultMember("Item") pairs with DispId 0 on Item so late-bound callers can index the set
    /// directly. The member order fixes the vtable slots.
    /// </summary>
    [TypeLibType((short) 0x1050), ComImport, DefaultMember("Item"), Guid("8011C10A-7E36-11D1-BC5A-0060089608A4")]
    public interface IIcadSelectionSet : IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the native IEnumVARIANT into an IEnumerator. Hiding the
        /// inherited method with new makes foreach use this slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// ArrayOfEntities is a VARIANT, so a managed object array passed here is marshalled as a
        /// SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void AddItems([MarshalAs(UnmanagedType.Struct), In] object ArrayOfEntities);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Clear();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Index is a plain int here, unlike the VARIANT index on the collections. The result is
        /// untyped IDispatch, so callers must cast it to the entity interface they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        object Item([In] int Index);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItems([MarshalAs(UnmanagedType.Struct), In] object Entities);
        /// <summary>
        /// Point1 and Point2 default to null for modes that take no corners. FilterType and
        /// FilterData have no default and are sent as missing arguments when omitted.
        /// </summary>
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        void Select([In] SelectionSetType Type, [Optional, MarshalAs(UnmanagedType.Interface), DefaultParameterValue(null), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In, Optional, DefaultParameterValue(null)] Point Point2, [MarshalAs(UnmanagedType.Struct), Optional, In] object FilterType, [Optional, MarshalAs(UnmanagedType.Struct), In] object FilterData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        void SelectAtPoint([MarshalAs(UnmanagedType.Interface), In] Point Point, [Optional, MarshalAs(UnmanagedType.Struct), In] object FilterType, [Optional, MarshalAs(UnmanagedType.Struct), In] object FilterData);
        /// <summary>
        /// The polygon vertices arrive as a Points collection interface rather than as a VARIANT
        /// array.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByPolygon([In] SelectionSetType Type, [MarshalAs(UnmanagedType.Interface), In] Points PolygonPoints, [Optional, MarshalAs(UnmanagedType.Struct), In] object FilterType, [MarshalAs(UnmanagedType.Struct), Optional, In] object FilterData);
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)]
        void SelectOnScreen([Optional, MarshalAs(UnmanagedType.Struct), In] object FilterType, [Optional, MarshalAs(UnmanagedType.Struct), In] object FilterData);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// The result is a separate SelectionSet, so later changes to it do not go through this
        /// interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)]
        SelectionSet Copy();
        /// <summary>
        /// MakeCopy is true when omitted, here and in Mirror3D.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall)]
        SelectionSet Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [Optional, DefaultParameterValue(true), In] bool MakeCopy);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        SelectionSet Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [Optional, DefaultParameterValue(true), In] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The transform is passed as the COM Matrix interface, not as a managed array.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
    }
}
