/*
 * Declares COM interop interfaces through which managed code calls into an unmanaged server: a
 * rotated dimension, dimensions in general, a dimension style and the collection of dimension
 * styles. None of the members has a managed body. Each is marked InternalCall on a ComImport
 * interface, so the runtime forwards every call to the COM object behind the reference and
 * marshals arguments as the MarshalAs attributes direct. IIcadDimRotated and IIcadDimension
 * declare the same member list, and IIcadDimensionStyle repeats the first five of those members.
 * This is because a ComImport interface's own declaration order fixes its slot layout, and
 * inherited members are not laid out again in a derived interface. A caller gets a DimensionStyle
 * from IIcadDimensionStyles through Add or Item, or walks the collection with foreach.
 */
namespace LanlaZa {
    
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Rotated-dimension interface whose members match IIcadDimension's one for one, in the same
    /// order and with the same DispIds. Adding, removing or reordering a member here shifts every
    /// later slot, so early-bound calls would reach the wrong server method.
    /// </summary>
    [TypeLibType(4176)]
    [Guid("8011C189-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    [ComImport()]
    public interface IIcadDimRotated : IIcadDimension {
        
        /// <summary>
        /// Returns the object's handle as a ulong; ComAliasName only records the type library's
        /// ULONG_PTR name for that value and changes nothing in the call.
        /// </summary>
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong _handitem();
        
        /// <summary>
        /// AppName goes as a BSTR, while TypeArray and DataArray are passed by reference as
        /// VARIANTs. The caller therefore supplies object variables and reads, after the call,
        /// whatever values the server wrote back into them.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object DataArray);
        
        /// <summary>
        /// Takes a VARIANT pair like GetXData, but in only, so nothing is copied back to the
        /// caller; unlike GetXData it has no AppName argument.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In()] object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] object DataArray);
        
        [DispId(0x60020007)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// RotateObjects is an optional trailing bool: leaving it out in C# passes false, whereas
        /// Mirror and Mirror3D default MakeCopy to true, so the defaults differ between these
        /// calls.
        /// </summary>
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        SelectionSet ArrayPolar([In()] int NumberOfObjects, [In()] double IncludedAngle, [MarshalAs(UnmanagedType.Interface)] [In()] Point CenterPoint, [MarshalAs(UnmanagedType.Interface)] [In()] Point PointOnAxis, [In()] bool RotateObjects = false);
        
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        SelectionSet ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double GapBetweenRows, [In()] double GapBetweenColumns, [In()] double GapBetweenLevels);
        
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Copy();
        
        [DispId(0x60030011)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// MinPoint and MaxPoint are in/out interface pointers, so after the call the caller's
        /// variables may hold the Point objects the server returned rather than the ones passed in.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Point MaxPoint);
        
        [DispId(0x60030013)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Highlight([In()] bool HighlightFlag);
        
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Points IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [In()] object IntersectingObject, [In()] IntersectOptions Option);
        
        /// <summary>
        /// BlockName carries [Optional] with no C# default value, so a caller that omits it sends
        /// Type.Missing inside the VARIANT; when it is given, it still travels as a VARIANT rather
        /// than a BSTR.
        /// </summary>
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Points Divide([In()] int NumberOfParts, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] object BlockName);
        
        /// <summary>
        /// MakeCopy defaults to true, so omitting it in C# asks for a copy; the returned Entity is
        /// whatever interface pointer the server hands back.
        /// </summary>
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Mirror([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [In()] bool MakeCopy = true);
        
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Mirror3D([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point3, [In()] bool MakeCopy = true);
        
        [DispId(0x60030018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2);
        
        [DispId(0x60030019)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, [In()] double RotationAngle);
        
        [DispId(0x6003001A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [In()] double RotationAngle);
        
        [DispId(0x6003001B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The Matrix is passed in only, as an interface pointer, and nothing flows back through
        /// it.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Interface)] [In()] Matrix Matrix);
        
        [DispId(0x6003001D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Update();
    }
    
    /// <summary>
    /// Uses the same DispIds as IIcadDimRotated for every member, so a late-bound call made by id
    /// reaches the matching member on either interface.
    /// </summary>
    [TypeLibType(4176)]
    [DefaultMember("Handle")]
    [Guid("8011C16A-7E36-11D1-BC5A-0060089608A4")]
    [ComImport()]
    public interface IIcadDimension : IIcadEntity {
        
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong _handitem();
        
        [DispId(0x60020005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object DataArray);
        
        [DispId(0x60020006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In()] object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] object DataArray);
        
        [DispId(0x60020007)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
        
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        SelectionSet ArrayPolar([In()] int NumberOfObjects, [In()] double IncludedAngle, [MarshalAs(UnmanagedType.Interface)] [In()] Point CenterPoint, [MarshalAs(UnmanagedType.Interface)] [In()] Point PointOnAxis, [In()] bool RotateObjects = false);
        
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        SelectionSet ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double GapBetweenRows, [In()] double GapBetweenColumns, [In()] double GapBetweenLevels);
        
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Copy();
        
        [DispId(0x60030011)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Erase();
        
        [DispId(0x60030012)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Point MaxPoint);
        
        [DispId(0x60030013)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Highlight([In()] bool HighlightFlag);
        
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Points IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [In()] object IntersectingObject, [In()] IntersectOptions Option);
        
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Points Divide([In()] int NumberOfParts, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] object BlockName);
        
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Mirror([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [In()] bool MakeCopy = true);
        
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Entity Mirror3D([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point3, [In()] bool MakeCopy = true);
        
        [DispId(0x60030018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2);
        
        [DispId(0x60030019)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, [In()] double RotationAngle);
        
        [DispId(0x6003001A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, [In()] double RotationAngle);
        
        [DispId(0x6003001B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, [In()] double ScaleFactor);
        
        [DispId(0x6003001C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Interface)] [In()] Matrix Matrix);
        
        [DispId(0x6003001D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Update();
    }
    
    /// <summary>
    /// Repeats only the five members shared with the entity interfaces above, with the same
    /// DispIds. It declares none of their geometry operations such as Move or Copy.
    /// </summary>
    [TypeLibType(4176)]
    [Guid("8011C127-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    [ComImport()]
    public interface IIcadDimensionStyle : IIcadTableItem {
        
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong _handitem();
        
        [DispId(0x60020005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object DataArray);
        
        [DispId(0x60020006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In()] object TypeArray, [MarshalAs(UnmanagedType.Struct)] [In()] object DataArray);
        
        [DispId(0x60020007)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
    }
    
    /// <summary>
    /// DefaultMember("Item") names Item as the default member, which agrees with DispId(0) on Item,
    /// the standard COM id for an object's default value used in late-bound indexing.
    /// </summary>
    [TypeLibType(4176)]
    [DefaultMember("Item")]
    [Guid("8011C128-7E36-11D1-BC5A-0060089608A4")]
    [ComImport()]
    public interface IIcadDimensionStyles : IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the server's IEnumVARIANT in a managed IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so that foreach over this interface goes through this
        /// declaration.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Name is sent as a BSTR, and the added style comes back as a DimensionStyle interface
        /// pointer.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        DimensionStyle Add([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        /// <summary>
        /// Index is marshaled as a VARIANT, so the runtime type of the object the caller passes is
        /// carried along and left to the server to interpret.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        DimensionStyle Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
    }
}
