/*
 * Declares COM interop interfaces for a hyperlink collection, image and infinite-line entities, a
 * layer item and a layer collection. Every interface is ComImport, so the runtime sends each call
 * through the COM vtable in declaration order. Strings go over as BSTR and object parameters as
 * VARIANT. The entity and table-item interfaces restate their inherited members, because the
 * runtime does not merge a ComImport base interface's slots into a derived one. The two
 * collections expose enumeration through a custom marshaler so foreach works, and members return
 * other interop wrappers such as Hyperlink, Layer, Entity and SelectionSet.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// Item carries DispId 0, which makes it the default member named here for late-bound callers;
    /// deriving from IEnumerable lets foreach reach the enumerator declared below.
    /// </summary>
    [DefaultMember("Item")]
    [Guid("15719805-7425-11D2-9125-0060973D0DDE")]
    [TypeLibType(4176)]
    [ComImport]
    public interface IIcadHyperlinks : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the server's
        /// IEnumVARIANT as a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so foreach
        /// uses this COM-backed version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Index is a plain 32-bit int here, unlike the layer collection's VARIANT index; the
        /// result is marshaled as an interface pointer and wrapped as a Hyperlink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Hyperlink Item([In] int Index);
        /// <summary>
        /// Name is sent as a BSTR. Description and NamedLocation are optional VARIANTs with no
        /// default, so a C# caller that omits them passes Type.Missing, which COM receives as a
        /// missing-parameter marker rather than as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020005)]
        Hyperlink Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] object Description, [In, MarshalAs(UnmanagedType.Struct), Optional] object NamedLocation);
        /// <summary>
        /// The item to remove is identified by an interface reference rather than by an index or
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void DeleteItem([In, MarshalAs(UnmanagedType.Interface)] Hyperlink pItemToDel);
        /// <summary>
        /// Has no parameters and no result, so any effect happens inside the COM server; a failing
        /// HRESULT surfaces as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void SaveInformationToEntity();
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the interface is dual by default: its vtable starts
    /// after the IDispatch methods and then follows the member order below exactly. Inserting,
    /// removing or reordering a member shifts every later slot, and calls then land on the wrong
    /// server method.
    /// </summary>
    [TypeLibType(4176)]
    [Guid("8011C175-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    [ComImport]
    public interface IIcadImage : IIcadEntity
    {
        /// <summary>
        /// ComAliasName only records the type library's alias and does not change marshaling; the
        /// value arrives as a 64-bit unsigned integer.
        /// </summary>
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong _handitem();
        /// <summary>
        /// Both arrays are VARIANTs passed by reference in and out, so the server can replace the
        /// caller's objects; results are read from TypeArray and DataArray after the call, not from
        /// a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData there is no AppName parameter, and both VARIANT arrays are sent in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// Delete and the later Erase are separate slots with separate dispatch ids; each must stay
        /// in place even though the names overlap.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The dispatch id skips a value after Delete, but that leaves no vtable gap, because slot
        /// position comes only from declaration order.
        /// </summary>
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// Omitting RotateObjects from C# sends false through DefaultParameterValue; CenterPoint
        /// and PointOnAxis are interface wrappers, not value types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        /// <summary>
        /// All six arguments are required and passed by value: the three counts as int and the
        /// three gaps as double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        /// <summary>
        /// The result is typed as the general Entity interface, so image-specific members need a
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        Entity Copy();
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// Both points are ref parameters marshaled in and out, so the call may reassign the
        /// caller's variables; pass variables, not expressions.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, so any object passed must expose IDispatch
        /// to COM; Option is an enum passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT with no default, so omitting it sends Type.Missing.
        /// </summary>
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// Omitting MakeCopy sends true through DefaultParameterValue, which is the opposite of
        /// ArrayPolar's false default for RotateObjects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        /// <summary>
        /// Takes three points where Mirror takes two, with the same true default for MakeCopy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        /// <summary>
        /// Both points are passed in only, and the call returns nothing.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Takes two points where Rotate takes one, followed by the same double angle.
        /// </summary>
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Matrix is marshaled as an interface pointer, not as an array of doubles.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        /// <summary>
        /// Update is the last member of the sequence this interface shares with IIcadInfiniteLine,
        /// which repeats the same members and then appends Offset.
        /// </summary>
        [DispId(0x6003001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }

    /// <summary>
    /// Restates the same member sequence as IIcadImage, then adds one more member; the shared
    /// members must stay in the same order in both interfaces, because each restates the base
    /// slots.
    /// </summary>
    [TypeLibType(4176)]
    [DefaultMember("Handle")]
    [Guid("8011C17E-7E36-11D1-BC5A-0060089608A4")]
    [ComImport]
    public interface IIcadInfiniteLine : IIcadEntity
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        /// <summary>
        /// XData arrays travel as in-out VARIANTs, exactly as in IIcadImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Entity Copy();
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In, Optional, DefaultParameterValue(true)] bool MakeCopy);
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        void Update();
        /// <summary>
        /// Offset is the only member not shared with IIcadImage and must stay after Update; the
        /// distance is passed to the server by value with no check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040004)]
        SelectionSet Offset([In] double Offset);
    }

    /// <summary>
    /// A table-item interface that restates only the five base members, from _handitem through
    /// GetExtensionDictionary, and adds none of its own; their order must match the base
    /// declaration.
    /// </summary>
    [Guid("8011C129-7E36-11D1-BC5A-0060089608A4")]
    [TypeLibType(4176)]
    [DefaultMember("Handle")]
    [ComImport]
    public interface IIcadLayer : IIcadTableItem
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        ulong _handitem();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
    }

    /// <summary>
    /// Mirrors IIcadHyperlinks, with enumeration at DispId -4 and Item at DispId 0, but Add takes
    /// only a name, and Add is declared before Item.
    /// </summary>
    [Guid("8011C12A-7E36-11D1-BC5A-0060089608A4")]
    [TypeLibType(4176)]
    [DefaultMember("Item")]
    [ComImport]
    public interface IIcadLayers : IEnumerable
    {
        /// <summary>
        /// Uses the same custom-marshaled enumerator as the hyperlink collection, so foreach over
        /// layers yields wrapped COM objects.
        /// </summary>
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add is declared first, so its vtable slot comes before Item's even though Item has the
        /// lower dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        Layer Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index is a VARIANT, so a C# caller may pass any boxed value, and the server decides how
        /// to interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layer Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
