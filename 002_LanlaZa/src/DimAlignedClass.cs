/*
 * Binds the COM class whose CLSID is in the Guid attribute to managed code, so new creates the COM
 * object and each call goes through IIcadDimAligned or DimAligned. Every member is extern; the
 * runtime supplies the body, marshals arguments as the attributes state and raises an exception
 * for a failing HRESULT. The member list and every DispId match Dim3PointAngularClass one for one
 * while the Guid differs, so the two wrappers differ in which COM class they activate and which
 * interfaces they claim. No managed state is kept; each call acts on the COM object.
 */
namespace LanlaZa
{
    /// <summary>
    /// This Guid is the CLSID that new passes to COM; with ClassInterfaceType.None no class
    /// interface is exposed, so members are reached only through IIcadDimAligned and DimAligned,
    /// and late-bound callers naming no member get Handle.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("8011C1B5-7E36-11D1-BC5A-0060089608A4")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMember("Handle")]
    public class DimAlignedClass : global::LanlaZa.IIcadDimAligned, global::LanlaZa.DimAligned
    {
        /// <summary>
        /// The ULONG_PTR alias records the type-library type of the result, which managed callers
        /// receive as a ulong.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern ulong _handitem();
        
        /// <summary>
        /// Both arrays are passed by reference as VARIANTs, so the caller's variables are sent to
        /// the COM object and replaced by what it writes back; AppName travels as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void GetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
        
        /// <summary>
        /// The arrays go one way only, as VARIANTs, with no managed-side check of their contents or
        /// types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void SetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
        
        /// <summary>
        /// No arguments and no result; any failure reported by the COM object is thrown as an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The returned pointer is typed as Dictionary, an interface that DictionaryClass in this
        /// document implements, and is wrapped in a runtime-callable wrapper.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern global::LanlaZa.Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// The count and angle are passed as an int and a double without checks, the two points as
        /// interface pointers; the false default for RotateObjects is baked into callers when they
        /// compile, so editing it here leaves built callers unchanged.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809358)]
        public virtual extern global::LanlaZa.SelectionSet ArrayPolar([global::System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [global::System.Runtime.InteropServices.InAttribute()] double IncludedAngle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point CenterPoint, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point PointOnAxis, [global::System.Runtime.InteropServices.InAttribute()] bool RotateObjects = false);
        
        /// <summary>
        /// Rows, columns and levels are three ints followed by three double gaps in matching order;
        /// argument types do not catch a swapped pair, and zero or negative values are not rejected
        /// before reaching the COM object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        public virtual extern global::LanlaZa.SelectionSet ArrayRectangular([global::System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [global::System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [global::System.Runtime.InteropServices.InAttribute()] double GapBetweenRows, [global::System.Runtime.InteropServices.InAttribute()] double GapBetweenColumns, [global::System.Runtime.InteropServices.InAttribute()] double GapBetweenLevels);
        
        /// <summary>
        /// The copy is handed back through the Entity interface; reaching DimAligned members on it
        /// takes a cast.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        public virtual extern global::LanlaZa.Entity Copy();
        
        /// <summary>
        /// Differs from Delete only by DispId and name on the managed side; both are parameterless
        /// calls forwarded to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        public virtual extern void Erase();
        
        /// <summary>
        /// The two ref Point arguments are in-out interface pointers, so both caller variables are
        /// overwritten with what the COM object returns and are meaningful only after the call
        /// completes without an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        public virtual extern void GetBoundingBox([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MinPoint, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MaxPoint);
        
        /// <summary>
        /// The bool goes to COM as a VARIANT_BOOL, with true sent as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809363)]
        public virtual extern void Highlight([global::System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The other object travels as IDispatch, so a managed object is exposed through a
        /// COM-callable wrapper; the IntersectOptions value is sent as its underlying integer and
        /// the points come back as a Points interface.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809364)]
        public virtual extern global::LanlaZa.Points IntersectWith([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [global::System.Runtime.InteropServices.InAttribute()] global::LanlaZa.IntersectOptions Option);
        
        /// <summary>
        /// Leaving out BlockName makes the caller pass Type.Missing, which COM receives as a
        /// missing-argument VARIANT; a supplied value is sent as a VARIANT of its own type.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809365)]
        public virtual extern global::LanlaZa.Points Divide([global::System.Runtime.InteropServices.InAttribute()] int NumberOfParts, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BlockName);
        
        /// <summary>
        /// With MakeCopy left out, callers send true, because that default is fixed at each call
        /// site; the Entity result comes from the COM object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809366)]
        public virtual extern global::LanlaZa.Entity Mirror([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2, [global::System.Runtime.InteropServices.InAttribute()] bool MakeCopy = true);
        
        /// <summary>
        /// Three points define this call rather than two, and MakeCopy again defaults to true in
        /// each caller.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809367)]
        public virtual extern global::LanlaZa.Entity Mirror3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point3, [global::System.Runtime.InteropServices.InAttribute()] bool MakeCopy = true);
        
        /// <summary>
        /// Two interface pointers in the order Point1, Point2, with no result; failure surfaces
        /// only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809368)]
        public virtual extern void Move([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2);
        
        /// <summary>
        /// RotationAngle is passed as the double given, with no conversion on the managed side;
        /// BasePoint goes as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809369)]
        public virtual extern void Rotate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Two points and a double; because Point1 and Point2 share a type, swapping them still
        /// compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809370)]
        public virtual extern void Rotate3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2, [global::System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// ScaleFactor reaches the COM object unchanged, so a zero or negative factor is checked,
        /// if at all, only there, and a rejection comes back as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809371)]
        public virtual extern void ScaleEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint, [global::System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The transform is given as a LanlaZa.Matrix interface pointer, not as a managed array of
        /// numbers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809372)]
        public virtual extern void TransformBy([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Matrix Matrix);
        
        /// <summary>
        /// Parameterless and void, so an exception from a failing HRESULT is the only result a
        /// caller sees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809373)]
        public virtual extern void Update();
    }
}
