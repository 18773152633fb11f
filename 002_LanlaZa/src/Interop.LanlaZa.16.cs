/*
 * Declares a managed binding to an existing COM dual interface, so .NET code can drive an
 * unmanaged drawing object through runtime-generated calls rather than managed method bodies. The
 * members cover three areas: extended data and dictionary access, geometric editing that copies,
 * arrays, mirrors or transforms the object, and grid and snap spacing plus a display switch. Every
 * argument and result crosses the boundary under the MarshalAs rules given on each parameter.
 * Disabling warning CS0108 lets members that hide inherited ones without the new keyword compile
 * quietly.
 */
#pragma warning disable 108

namespace LanlaZa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the GUID binds this interface to the COM interface of that identity,
    /// so the GUID must not change. Declaration order must match the COM vtable slots because FDual
    /// allows early-bound calls through the vtable. Inserting, removing or reordering members
    /// shifts every later slot and sends calls to the wrong native method. DefaultMember names
    /// Handle, which is not declared in this body, as the default member for languages that honour
    /// the attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8011C174-7E36-11D1-BC5A-0060089608A4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Handle")]
    public interface IIcadPViewport : IIcadEntity
    {
        
        /// <summary>
        /// The new keyword re-declares an inherited member so that it also occupies its slot in
        /// this interface's own vtable. The ULONG_PTR alias is surfaced as a 64-bit ulong, so
        /// callers always receive a widened value regardless of process bitness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("LanlaZa.ULONG_PTR")]
        new ulong _handitem();
        
        /// <summary>
        /// AppName goes in as a BSTR. TypeArray and DataArray are VARIANTs marked In and Out, so
        /// whatever the caller passes is sent over and then replaced by the values the COM side
        /// writes back. Callers should read both arrays only after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        new void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
        
        /// <summary>
        /// Both arrays travel as VARIANTs by value and are not written back. The two arrays are
        /// passed side by side as a type array and a data array, mirroring the shape that GetXData
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        new void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
        
        /// <summary>
        /// Carries DispId 1610743815. Late-bound callers reach a member by its DispId rather than
        /// by its name, so each id must stay exactly as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        new void Delete();
        
        /// <summary>
        /// The result is marshalled as an interface pointer and wrapped as Dictionary, so callers
        /// get a runtime callable wrapper rather than a copied value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// RotateObjects defaults to false. A C# optional value is compiled into each call site, so
        /// changing it here only affects callers once they are recompiled. The returned
        /// SelectionSet is an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double IncludedAngle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point CenterPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point PointOnAxis, [System.Runtime.InteropServices.InAttribute()] bool RotateObjects = false);
        
        /// <summary>
        /// Each count and each gap is passed by value as a plain int or double with no marshalling
        /// attribute. The result comes back as an interface pointer, in the same way as ArrayPolar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double GapBetweenRows, [System.Runtime.InteropServices.InAttribute()] double GapBetweenColumns, [System.Runtime.InteropServices.InAttribute()] double GapBetweenLevels);
        
        /// <summary>
        /// The returned Entity is a new COM wrapper and is not this same reference. Its lifetime is
        /// governed by COM reference counting through the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Copy();
        
        /// <summary>
        /// Starts the second DispId range, running from 1610809358 through 1610809373, which this
        /// member shares with the other editing operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        void Erase();
        
        /// <summary>
        /// MinPoint and MaxPoint are interface pointers marked In and Out, so the caller's
        /// references may be replaced by the objects the COM side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void GetBoundingBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MinPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MaxPoint);
        
        /// <summary>
        /// The bool is passed with default interop marshalling, since no MarshalAs attribute is
        /// given for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// IntersectingObject is marshalled as IDispatch, so any argument must be exposable through
        /// that interface. The intersection results come back wrapped as Points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [System.Runtime.InteropServices.InAttribute()] IntersectOptions Option);
        
        /// <summary>
        /// BlockName is an object marked Optional and marshalled as a VARIANT. A C# caller that
        /// omits it sends Type.Missing, which arrives as a missing-argument VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Points Divide([System.Runtime.InteropServices.InAttribute()] int NumberOfParts, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BlockName);
        
        /// <summary>
        /// MakeCopy defaults to true, so a call that omits it requests a copy. Like the other
        /// optional defaults, the value is fixed into the call site at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.InAttribute()] bool MakeCopy = true);
        
        /// <summary>
        /// Takes three points instead of Mirror's two, with the same MakeCopy default of true and
        /// the same Entity interface result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Entity Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [System.Runtime.InteropServices.InAttribute()] bool MakeCopy = true);
        
        /// <summary>
        /// Both points are passed in as interface pointers and nothing is returned. Any effect
        /// appears only on the COM object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
        
        /// <summary>
        /// RotationAngle is a plain double, so no unit conversion takes place in marshalling. The
        /// value reaches the COM side exactly as the caller supplies it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Takes two points and an angle, compared with Rotate's single base point and angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// BasePoint is marshalled as an interface and ScaleFactor as a double, with no range check
        /// on this side of the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// Matrix is marshalled as an interface pointer, so the caller must pass a COM-backed
        /// Matrix object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
        
        /// <summary>
        /// Closes the second DispId range at 1610809373. The members that follow begin a third
        /// range at 1610874909.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void Update();
        
        /// <summary>
        /// Status is the only argument and is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874909)]
        void Display([System.Runtime.InteropServices.InAttribute()] bool Status);
        
        /// <summary>
        /// Xspacing and Yspacing are In and Out doubles, so the caller's variables are overwritten
        /// in place with the values the COM side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874910)]
        void GetGridSpacing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Xspacing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Yspacing);
        
        /// <summary>
        /// Uses the same ref pair pattern as GetGridSpacing. Both values must be read only after
        /// the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874911)]
        void GetSnapSpacing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Xspacing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Yspacing);
        
        /// <summary>
        /// Both spacings are passed by value, as opposed to the ref pair used by the matching
        /// getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874912)]
        void SetGridSpacing([System.Runtime.InteropServices.InAttribute()] double Xspacing, [System.Runtime.InteropServices.InAttribute()] double Yspacing);
        
        /// <summary>
        /// Mirrors SetGridSpacing with by-value doubles. It is the last vtable slot of this
        /// interface, so any new member appended after it takes the next slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874913)]
        void SetSnapSpacing([System.Runtime.InteropServices.InAttribute()] double Xspacing, [System.Runtime.InteropServices.InAttribute()] double Yspacing);
    }
}
