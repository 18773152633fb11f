/*
 * Declares managed wrappers for five COM classes: a text style, the collection of text styles, a
 * tolerance, a trace and a user coordinate system. Each class is a ComImport shell whose extern
 * members have no managed body, so the runtime forwards every call through a runtime-callable
 * wrapper to the COM object. Strings travel as BSTRs, object parameters as VARIANTs, and returned
 * objects come back as interface pointers that the runtime wraps. All five share the same handle,
 * extended-data, Delete and extension-dictionary members under identical DispIds. The tolerance
 * and trace classes add a second shared set of editing members, whose results can be passed back
 * into other calls here.
 */
namespace LanlaZa
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Collections;

    /// <summary>
    /// FCanCreate marks this coclass creatable, so new TextStyleClass() asks COM to activate the
    /// class identified by the Guid. ClassInterface None stops the runtime from generating a class
    /// interface, so the members are reached through the implemented interfaces or this class.
    /// </summary>
    [ComImport, Guid("8011C14D-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TextStyleClass : IIcadTextStyle, TextStyle
    {
        /// <summary>
        /// Returns the handle as ulong, a fixed 64-bit value on every platform. ComAliasName only
        /// records the type library's alias name for tools and does not change marshalling.
        /// </summary>
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Both arrays are ref VARIANTs marshalled In and Out, so whatever the caller passes is
        /// sent to COM and then replaced by what COM writes back. Read the results from the same
        /// variables after the call.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, both arrays travel one way as VARIANTs, so any change COM makes to them
        /// never reaches the caller.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT from COM surfaces as a managed
        /// exception thrown from this call.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper, which holds a
        /// COM reference until it is released or collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// Only a getter is declared, so the name cannot be changed through this class.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both accessors marshal the string as a BSTR, and the setter sends its value In only.
        /// </summary>
        public virtual extern string FontFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The double is passed by value both ways, and no range check is made on the managed side
        /// before a value is sent.
        /// </summary>
        public virtual extern double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// DefaultMember names Item as the member invoked when the object is called by default, as VB
    /// and InvokeMember with an empty name do. IEnumerable lets foreach walk the collection through
    /// GetEnumerator.
    /// </summary>
    [ComImport, Guid("8011C14E-7E36-11D1-BC5A-0060089608A4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class TextStylesClass : IIcadTextStyles, TextStyles, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for the new-enumerator member. The custom marshaler
        /// wraps the returned enumerator as a managed IEnumerator, so each MoveNext fetches the
        /// next VARIANT from COM rather than from a managed copy. TypeLibFunc flag 1 is
        /// FRestricted, which hides the member from type-library browsers without blocking calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short) 1), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The name goes to COM as a BSTR and the new style returns as a TextStyle interface. What
        /// happens on a duplicate or empty name is decided by the COM object, since nothing is
        /// checked here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern TextStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// DispId 0 is the standard default-value id, matching the class's DefaultMember. Index is
        /// marshalled as a VARIANT, so an int arrives as an integer VARIANT and a string as a BSTR
        /// VARIANT, and the COM side decides how to interpret it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern TextStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The getter is extern, so every read calls into COM and the count is not cached.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same base members as TextStyleClass plus the editing members. It lacks FCanCreate, so the
    /// type library does not mark it creatable and new ToleranceClass() should not be assumed to
    /// succeed.
    /// </summary>
    [ComImport, DefaultMember("Handle"), Guid("8011C1AC-7E36-11D1-BC5A-0060089608A4"), ClassInterface(ClassInterfaceType.None)]
    public class ToleranceClass : IIcadTolerance, Tolerance
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ulong _handitem();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects defaults to false at the call site: the compiler inserts the constant when
        /// it is omitted, so COM always receives an explicit bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects=false);
        /// <summary>
        /// All six arguments are required and passed by value. Counts are 32-bit ints and gaps are
        /// doubles, with no managed check that a count is positive.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are In/Out interface references, so the caller supplies Point variables and
        /// reads the bounds from them afterwards, because COM may replace the references it was
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface), In, Out] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is handed to COM as an IDispatch pointer rather than a VARIANT, and
        /// Option is an enum passed by value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an Optional object. When it is omitted, C# passes Type.Missing, which
        /// reaches COM as the standard parameter-not-found VARIANT so the COM side can treat it as
        /// absent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, inserted by the compiler when omitted. The returned Entity is
        /// wrapped like any other returned interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy=true);
        /// <summary>
        /// Takes three points instead of Mirror's two and keeps the same MakeCopy default of true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy=true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001B)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The Matrix goes to COM as an interface pointer, so a Matrix obtained from GetUCSMatrix
        /// can be passed here directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001C)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001D)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Repeats ToleranceClass's members with the same DispIds, differing only in Guid and
    /// implemented interfaces. Like ToleranceClass, it is not marked creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("8011C1AD-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")]
    public class TraceClass : IIcadTrace, Trace
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern ulong _handitem();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct), In] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// DispIds 0x6003000E through 0x6003001D run in the same order as in ToleranceClass, so a
        /// late-bound caller reaches the same operation by id on either class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects=false);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern Entity Copy();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([Out, MarshalAs(UnmanagedType.Interface), In] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// Omitting BlockName sends Type.Missing exactly as in ToleranceClass.Divide.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), In, Optional] object BlockName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy=true);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy=true);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001A)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001B)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001C)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001D)]
        public virtual extern void Update();
    }

    /// <summary>
    /// Creatable like TextStyleClass and limited to the shared base members plus GetUCSMatrix. It
    /// has none of the editing members, so it cannot be moved or transformed through this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, DefaultMember("Handle"), Guid("8011C14F-7E36-11D1-BC5A-0060089608A4"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UserCoordSystemClass : IIcadUserCoordSystem, UserCoordSystem
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Same In/Out VARIANT contract as the other GetXData members: read both arrays back from
        /// the caller's variables after the call.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct), In] ref object TypeArray, [Out, MarshalAs(UnmanagedType.Struct), In] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// Its DispId lies in the 0x60040000 range, apart from the editing members. The returned
        /// Matrix interface fits the Matrix parameter of TransformBy on the tolerance and trace
        /// classes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Matrix GetUCSMatrix();
    }
}
