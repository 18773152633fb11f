/*
 * Binds .NET callers to COM coclasses through ComImport classes whose extern members have no
 * managed body. Each call is routed by the runtime to the underlying COM object, with arguments
 * converted as the MarshalAs attributes direct: strings as BSTR, object as VARIANT, and interface
 * types as COM interface pointers. The two entity classes share a member set with identical
 * DispIds, and BlockInsertClass adds two members of its own. The two collection classes pair an
 * Add method with a default Item indexer and a foreach enumerator. No fields exist on the managed
 * side, so every value lives in the COM object.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid serves as the CLSID, so constructing the class with new asks COM to create an
    /// instance of that coclass rather than running managed code.
    /// </summary>
    [Guid("8011C199-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(((short)(0)))]
    [DefaultMember("Handle")]
    [ComImport()]
    public class CircleClass : IIcadCircle, Circle
    {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and
        /// forwards the call to the COM object; the unsigned 64-bit return is tagged with the
        /// ULONG_PTR alias so tools can see the type name the library used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(1610743812)]
        public virtual extern ulong _handitem();
        
        /// <summary>
        /// AppName is sent as a BSTR, while TypeArray and DataArray are VARIANTs passed both ways,
        /// so the caller's values go in and whatever the COM object writes replaces them after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [Out()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [Out()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        
        /// <summary>
        /// Unlike GetXData, there is no application name here, and both arrays travel one way only
        /// as VARIANTs, so the callee cannot replace the caller's references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object TypeArray, [In()] [MarshalAs(UnmanagedType.Struct)] object DataArray);
        
        /// <summary>
        /// Any failure HRESULT from the COM method surfaces in .NET as an exception, as it does for
        /// every member in these classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The returned interface pointer is wrapped as a Dictionary, the same type that
        /// DictionariesClass.Add and Item produce.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        public virtual extern Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// RotateObjects defaults to false, so omitting it sends false; CenterPoint and PointOnAxis
        /// go as interface pointers, and the result comes back wrapped as a SelectionSet.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809358)]
        public virtual extern SelectionSet ArrayPolar([In()] int NumberOfObjects, [In()] double IncludedAngle, [In()] [MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In()] [MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In()] bool RotateObjects = false);
        
        /// <summary>
        /// All six arguments are required and passed by value: three integer counts followed by
        /// three double gaps, in the same row, column, level order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809359)]
        public virtual extern SelectionSet ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double GapBetweenRows, [In()] double GapBetweenColumns, [In()] double GapBetweenLevels);
        
        /// <summary>
        /// Returns the Entity interface rather than CircleClass, so a caller needing
        /// circle-specific members has to cast the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        public virtual extern Entity Copy();
        
        /// <summary>
        /// Same argument-free void shape as Delete, but under its own DispId, so a late-bound call
        /// reaches a separate COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern void Erase();
        
        /// <summary>
        /// Both points are in/out references: the caller passes Point variables and reads the
        /// corners back from them after the call, since the method itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        public virtual extern void GetBoundingBox([Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        
        /// <summary>
        /// With no MarshalAs on it, the bool uses the COM interop default, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// IntersectingObject is typed object but marshalled as IDispatch, so any automation object
        /// can be passed; Option takes an IntersectOptions value, and the result is a Points
        /// wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern Points IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In()] IntersectOptions Option);
        
        /// <summary>
        /// BlockName is Optional: a C# caller may leave it out, and the runtime then passes a
        /// missing-argument VARIANT in its place.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        public virtual extern Points Divide([In()] int NumberOfParts, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object BlockName);
        
        /// <summary>
        /// MakeCopy defaults to true, so a call with only the two points sends true; pass false
        /// explicitly to choose the other mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809366)]
        public virtual extern Entity Mirror([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] bool MakeCopy = true);
        
        /// <summary>
        /// Takes three points rather than two, with the same MakeCopy default of true as Mirror.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809367)]
        public virtual extern Entity Mirror3D([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point3, [In()] bool MakeCopy = true);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809368)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2);
        
        /// <summary>
        /// RotationAngle is a plain double passed through unchanged; the interop layer applies no
        /// unit conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809369)]
        public virtual extern void Rotate([In()] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In()] double RotationAngle);
        
        /// <summary>
        /// Takes two points instead of the single base point that Rotate uses, followed by the same
        /// double angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        public virtual extern void Rotate3D([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] double RotationAngle);
        
        /// <summary>
        /// ScaleFactor is passed exactly as given, including zero or negative values; nothing
        /// checks it on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        public virtual extern void ScaleEntity([In()] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// Matrix is another interop interface, passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern void TransformBy([In()] [MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809373)]
        public virtual extern void Update();
        
        /// <summary>
        /// The parameter shares the method's name, which C# allows because parameters have their
        /// own scope; like the array methods, the result is a SelectionSet.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874890)]
        public virtual extern SelectionSet Offset([In()] double Offset);
    }
    
    /// <summary>
    /// Each name maps to one integer code. Values 8 to 255 have no name, but any int can still be
    /// cast to Colors without error. 256 sits apart from the 1 to 7 run, and the negative entries
    /// and 0 lie below it.
    /// </summary>
    public enum Colors
    {
        
        /// <summary>vicVariousColors</summary>
        vicVariousColors = -2,
        
        /// <summary>vicColorXOr</summary>
        vicColorXOr = -1,
        
        /// <summary>vicByBlock</summary>
        vicByBlock = 0,
        
        /// <summary>vicRed</summary>
        vicRed = 1,
        
        /// <summary>vicYellow</summary>
        vicYellow = 2,
        
        /// <summary>vicGreen</summary>
        vicGreen = 3,
        
        /// <summary>vicCyan</summary>
        vicCyan = 4,
        
        /// <summary>vicBlue</summary>
        vicBlue = 5,
        
        /// <summary>vicMagenta</summary>
        vicMagenta = 6,
        
        /// <summary>vicWhite</summary>
        vicWhite = 7,
        
        /// <summary>vicByLayer</summary>
        vicByLayer = 256,
    }
    
    /// <summary>
    /// As with CircleClass, this Guid is the CLSID used when the class is created with new.
    /// </summary>
    [Guid("8011C146-7E36-11D1-BC5A-0060089608A4")]
    [TypeLibType(((short)(2)))]
    [DefaultMember("Item")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class BlocksClass : IIcadBlocks, Blocks, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM: the COM side returns an IEnumVARIANT, and the custom
        /// marshaler wraps it as an IEnumerator. TypeLibFunc flag 1 is FRestricted, which hides the
        /// method from typical object browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Name travels as a BSTR and InsertionPoint as an interface pointer; the new Block comes
        /// back as an interface wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern Block Add([In()] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this the default member; Index is a VARIANT, so
        /// the accepted key types are decided by the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        public virtual extern Block Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// Follows the same collection pattern as BlocksClass, but its attributes carry no TypeLibType
    /// flag.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [Guid("FFB8D259-2585-417E-B9D2-56042559998D")]
    [DefaultMember("Item")]
    [ComImport()]
    public class DictionariesClass : IIcadDictionaries, Dictionaries, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Uses the same enumerator bridge as BlocksClass: DISPID_NEWENUM plus the marshaler that
        /// turns the COM enumerator into a .NET IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes only a Name, sent as a BSTR; the result is the same Dictionary type that entities
        /// return from GetExtensionDictionary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern Dictionary Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Default member under DISPID_VALUE; because Index is a VARIANT, one method serves every
        /// key type the COM object accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        public virtual extern Dictionary Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// Four codes, numbered 0 to 3 with no gaps; any other int still casts to this enum without
    /// error, so a range check, if one is wanted, falls to the caller.
    /// </summary>
    public enum CoordinateSystemTypes
    {
        
        /// <summary>vicWorld</summary>
        vicWorld = 0,
        
        /// <summary>vicUCS</summary>
        vicUCS = 1,
        
        /// <summary>vicDisplayDCS</summary>
        vicDisplayDCS = 2,
        
        /// <summary>vicPaperSpaceDCS</summary>
        vicPaperSpaceDCS = 3,
    }
    
    /// <summary>
    /// Declared the same way as CircleClass, with Handle as the default member and no class
    /// interface, but under its own CLSID.
    /// </summary>
    [DefaultMember("Handle")]
    [Guid("8011C198-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class BlockInsertClass : IIcadBlockInsert, BlockInsert
    {
        
        /// <summary>
        /// Same runtime-supplied body and ULONG_PTR-tagged return as CircleClass._handitem, under
        /// the same DispId.
        /// </summary>
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern ulong _handitem();
        
        /// <summary>
        /// Matches CircleClass.GetXData, including its DispId, as do the shared members below, so
        /// late-bound code that names them gets the same ids on either class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [Out()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [Out()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object TypeArray, [In()] [MarshalAs(UnmanagedType.Struct)] object DataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743817)]
        public virtual extern Dictionary GetExtensionDictionary();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809358)]
        public virtual extern SelectionSet ArrayPolar([In()] int NumberOfObjects, [In()] double IncludedAngle, [In()] [MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In()] [MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In()] bool RotateObjects = false);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809359)]
        public virtual extern SelectionSet ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double GapBetweenRows, [In()] double GapBetweenColumns, [In()] double GapBetweenLevels);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        public virtual extern Entity Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern void Erase();
        
        /// <summary>
        /// As on CircleClass, both corners come back only through the ref Point arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        public virtual extern void GetBoundingBox([Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern Points IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In()] IntersectOptions Option);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        public virtual extern Points Divide([In()] int NumberOfParts, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object BlockName);
        
        /// <summary>
        /// The MakeCopy default of true is the same here as on CircleClass.Mirror.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809366)]
        public virtual extern Entity Mirror([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] bool MakeCopy = true);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809367)]
        public virtual extern Entity Mirror3D([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point3, [In()] bool MakeCopy = true);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809368)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809369)]
        public virtual extern void Rotate([In()] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        public virtual extern void Rotate3D([In()] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In()] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        public virtual extern void ScaleEntity([In()] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In()] double ScaleFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern void TransformBy([In()] [MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809373)]
        public virtual extern void Update();
        
        /// <summary>
        /// This member and GetAttributes exist only on BlockInsertClass; Explode takes no arguments
        /// and returns its results as a SelectionSet.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874897)]
        public virtual extern SelectionSet Explode();
        
        /// <summary>
        /// Returns an Attributes interface wrapper; it has no ref arguments, so unlike GetXData it
        /// changes nothing in the caller's variables.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874898)]
        public virtual extern Attributes GetAttributes();
    }
}
