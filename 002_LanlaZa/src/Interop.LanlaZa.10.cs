/*
 * Declares two COM-imported interfaces, IIcadDimOrdinate and IIcadDimRadial, through which managed
 * code calls methods on objects that live in a native COM server. No member has a managed body:
 * each method is marked InternalCall, and the runtime routes the call to the COM object behind the
 * wrapper. Both interfaces derive from IIcadDimension and list the same methods in the same order
 * with the same DispIds, so a routine written against one signature can be repeated for the other.
 * Arguments cross the boundary as BSTRs, VARIANTs and interface pointers, as each MarshalAs
 * attribute says.
 */
namespace LanlaZa
{
    /// <summary>
    /// ComImport with a Guid makes this a managed view of an existing COM interface. Casting a COM
    /// object to it sends a QueryInterface for that GUID, and the cast throws InvalidCastException
    /// if the object does not answer. The order of the methods below sets their slot positions, so
    /// reordering, removing or inserting a member changes which native function each early-bound
    /// call reaches. DefaultMember names Handle as the member that reflection-based callers use as
    /// the default.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(4176)]
    [System.Runtime.InteropServices.Guid("8011C187-7E36-11D1-BC5A-0060089608A4")]
    [System.Reflection.DefaultMember("Handle")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IIcadDimOrdinate : IIcadDimension
    {
        /// <summary>
        /// The ComAliasName only records the type library's ULONG_PTR alias for tools that read the
        /// metadata. The managed return type is a 64-bit ulong no matter how the alias is spelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020004)]
        [return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
    
        /// <summary>
        /// AppName crosses as a BSTR. Both arrays are VARIANTs passed by reference in both
        /// directions, so the callee can replace what the caller passed in. Read the results from
        /// the caller's own variables after the call returns, not from anything handed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        void GetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
    
        /// <summary>
        /// Unlike GetXData, this takes no application name, and both arrays are in-only VARIANTs.
        /// Nothing the callee writes to them comes back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020006)]
        void SetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
    
        /// <summary>
        /// There is no PreserveSig, so the method returns void. A failing HRESULT from the native
        /// side is turned into a thrown exception, usually COMException, and is not returned as a
        /// value. The same holds for every void method in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020007)]
        void Delete();
    
        /// <summary>
        /// The result arrives as an interface pointer wrapped in a runtime callable wrapper. That
        /// wrapper holds a reference on the native object until it is released through
        /// Marshal.ReleaseComObject or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020009)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
    
        /// <summary>
        /// The C# default of false for RotateObjects is compiled into each call site that omits it,
        /// so leaving it out sends false explicitly. CenterPoint and PointOnAxis travel as
        /// interface pointers, so they must be objects that implement Point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000E)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayPolar([System.Runtime.InteropServices.In()] int NumberOfObjects, [System.Runtime.InteropServices.In()] double IncludedAngle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point CenterPoint, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point PointOnAxis, [System.Runtime.InteropServices.In()] bool RotateObjects = false);
    
        /// <summary>
        /// All six arguments are required and passed by value. The counts are 32-bit ints and the
        /// gaps are doubles, each group in the order rows, columns, levels. Swapping two arguments
        /// of the same type still compiles but sends different values to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000F)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([System.Runtime.InteropServices.In()] int NumberOfRows, [System.Runtime.InteropServices.In()] int NumberOfColumns, [System.Runtime.InteropServices.In()] int NumberOfLevels, [System.Runtime.InteropServices.In()] double GapBetweenRows, [System.Runtime.InteropServices.In()] double GapBetweenColumns, [System.Runtime.InteropServices.In()] double GapBetweenLevels);
    
        /// <summary>
        /// Returns a fresh wrapper around whatever Entity the native side hands back. The caller
        /// owns that wrapper and its COM reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030010)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Copy();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030011)]
        void Erase();
    
        /// <summary>
        /// Both points are in/out interface references, so the callee may replace the objects in
        /// the caller's variables. Read the results from those same variables after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030012)]
        void GetBoundingBox([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MinPoint, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MaxPoint);
    
        /// <summary>
        /// With no MarshalAs, the bool crosses as a VARIANT_BOOL, which is the default for COM
        /// interface methods. It is not sent as a four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030013)]
        void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag);
    
        /// <summary>
        /// IntersectingObject is typed as object but marshaled as IDispatch, so it must be an
        /// object that can be handed over as an IDispatch pointer. Option is an enum and crosses as
        /// its underlying integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030014)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points IntersectWith([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [System.Runtime.InteropServices.In()] IntersectOptions Option);
    
        /// <summary>
        /// BlockName has no C# default value, so C# callers must still supply it. Passing
        /// Type.Missing sends the empty optional VARIANT that COM reads as "argument not supplied".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030015)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points Divide([System.Runtime.InteropServices.In()] int NumberOfParts, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BlockName);
    
        /// <summary>
        /// An omitted MakeCopy compiles to true at the call site. The returned Entity is a new
        /// wrapper that the caller then owns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030016)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In()] bool MakeCopy = true);
    
        /// <summary>
        /// Same contract as Mirror, except that three points are passed. MakeCopy again defaults to
        /// true when it is left out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030017)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [System.Runtime.InteropServices.In()] bool MakeCopy = true);
    
        /// <summary>
        /// The two points pass as interface pointers in declaration order, and nothing is returned.
        /// Any change is made through the object behind this wrapper rather than handed back as a
        /// new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030018)]
        void Move([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
    
        /// <summary>
        /// RotationAngle passes as a raw double with no conversion on the managed side. Whatever
        /// unit the caller uses reaches the native code unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030019)]
        void Rotate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In()] double RotationAngle);
    
        /// <summary>
        /// Takes two points and an angle. As with Rotate, the double is forwarded untouched and the
        /// points go as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001A)]
        void Rotate3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In()] double RotationAngle);
    
        /// <summary>
        /// ScaleFactor is not checked on the managed side. Zero, negative or very large values
        /// reach the native code as they are, and any failure comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001B)]
        void ScaleEntity([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In()] double ScaleFactor);
    
        /// <summary>
        /// The parameter shares its name with its type Matrix, which C# resolves without conflict.
        /// The argument crosses as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001C)]
        void TransformBy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
    
        /// <summary>
        /// Takes no arguments and returns nothing. Any native failure surfaces as an exception in
        /// the same way as for the other void methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001D)]
        void Update();
    }
    
    /// <summary>
    /// Carries the same attribute set as IIcadDimOrdinate except for the GUID, which is what
    /// QueryInterface matches on. A COM object may answer to one of the two interfaces or to both,
    /// and a cast succeeds only for those it supports. Method order again fixes slot positions, so
    /// the two lists must stay in step with their native layouts independently.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(4176)]
    [System.Runtime.InteropServices.Guid("8011C188-7E36-11D1-BC5A-0060089608A4")]
    [System.Reflection.DefaultMember("Handle")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IIcadDimRadial : IIcadDimension
    {
        /// <summary>
        /// Same signature and DispId as in IIcadDimOrdinate. The ULONG_PTR alias is recorded only
        /// as metadata, and the managed return type stays ulong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020004)]
        [return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
    
        /// <summary>
        /// As in the ordinate interface, both arrays are VARIANTs passed by reference in both
        /// directions. The values to read are the ones left in the caller's variables after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        void GetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
    
        /// <summary>
        /// Both VARIANT arrays are in-only and no name argument is taken. Compare GetXData, which
        /// requires AppName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020006)]
        void SetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
    
        /// <summary>
        /// Returns void without PreserveSig, so a failing HRESULT arrives as an exception and not
        /// as a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020007)]
        void Delete();
    
        /// <summary>
        /// The Dictionary comes back as a runtime callable wrapper whose native reference lasts
        /// until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020009)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
    
        /// <summary>
        /// When RotateObjects is omitted, the call site supplies false. Both points must implement
        /// the Point interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000E)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayPolar([System.Runtime.InteropServices.In()] int NumberOfObjects, [System.Runtime.InteropServices.In()] double IncludedAngle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point CenterPoint, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point PointOnAxis, [System.Runtime.InteropServices.In()] bool RotateObjects = false);
    
        /// <summary>
        /// Six required by-value arguments: three int counts followed by three double gaps. Their
        /// order is rows, columns, levels in both groups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000F)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([System.Runtime.InteropServices.In()] int NumberOfRows, [System.Runtime.InteropServices.In()] int NumberOfColumns, [System.Runtime.InteropServices.In()] int NumberOfLevels, [System.Runtime.InteropServices.In()] double GapBetweenRows, [System.Runtime.InteropServices.In()] double GapBetweenColumns, [System.Runtime.InteropServices.In()] double GapBetweenLevels);
    
        /// <summary>
        /// The returned Entity is a new wrapper that the caller takes ownership of.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030010)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Copy();
    
        /// <summary>
        /// Has the same shape as Delete, no arguments and no return value. Failures surface as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030011)]
        void Erase();
    
        /// <summary>
        /// MinPoint and MaxPoint are in/out, so the callee can replace the objects the caller
        /// passed. Read them again after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030012)]
        void GetBoundingBox([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MinPoint, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MaxPoint);
    
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL by default for a COM interface method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030013)]
        void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag);
    
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, and Option crosses as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030014)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points IntersectWith([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [System.Runtime.InteropServices.In()] IntersectOptions Option);
    
        /// <summary>
        /// C# gives no default for BlockName. Pass Type.Missing to send the "not supplied" optional
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030015)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points Divide([System.Runtime.InteropServices.In()] int NumberOfParts, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BlockName);
    
        /// <summary>
        /// MakeCopy falls back to true through the default compiled into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030016)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In()] bool MakeCopy = true);
    
        /// <summary>
        /// Takes three interface-pointer points. MakeCopy defaults to true when it is left out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030017)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [System.Runtime.InteropServices.In()] bool MakeCopy = true);
    
        /// <summary>
        /// Returns nothing. The two points are passed as interface pointers in declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030018)]
        void Move([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
    
        /// <summary>
        /// The angle is forwarded as a plain double with no unit handling in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030019)]
        void Rotate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In()] double RotationAngle);
    
        /// <summary>
        /// The two points and the angle are forwarded unchanged to the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001A)]
        void Rotate3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In()] double RotationAngle);
    
        /// <summary>
        /// The factor is not validated here, so the native side decides what to do with zero or
        /// negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001B)]
        void ScaleEntity([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In()] double ScaleFactor);
    
        /// <summary>
        /// Matrix is both the parameter name and the type, and it is passed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001C)]
        void TransformBy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
    
        /// <summary>
        /// Takes no arguments and returns nothing. A native failure is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003001D)]
        void Update();
    }
}
