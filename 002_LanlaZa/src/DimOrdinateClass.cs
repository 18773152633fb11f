#pragma warning disable 1591

namespace LanlaZa {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes `new DimOrdinateClass()` create the COM object by that class
    /// ID. ClassInterfaceType.None means no class interface is generated, so callers go through the
    /// listed interfaces. DefaultMember names "Handle" as the member late-bound callers reach
    /// without a name.
    /// </summary>
    [DefaultMember("Handle")]
    [Guid("8011C1B7-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class DimOrdinateClass : IIcadDimOrdinate, DimOrdinate {
        /// <summary>
        /// The DispId numbers are the dispatch IDs used for calls through IDispatch, so they must
        /// keep matching the COM side; renumbering breaks late-bound calls. ComAliasName records
        /// that the COM type is ULONG_PTR, a pointer-sized unsigned value carried here as a 64-bit
        /// ulong.
        /// </summary>
        [DispId(1610743812)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual ulong _handitem();
        /// <summary>
        /// AppName goes out as a BSTR. TypeArray and DataArray are VARIANTs passed by reference in
        /// both directions, so the callee writes its results into the caller's variables.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// The same two VARIANTs are passed by value only here, so nothing is written back to the
        /// caller.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object TypeArray, [In] [MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Delete();
        /// <summary>
        /// Dictionary resolves to the LanlaZa type because this file imports no System.Collections
        /// namespace. The returned COM interface pointer is wrapped as that interface.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual Dictionary GetExtensionDictionary();
        /// <summary>
        /// Omitting RotateObjects passes false.
        /// </summary>
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In] [MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] [Optional] [DefaultParameterValue(false)] bool RotateObjects);
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual Entity Copy();
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Erase();
        /// <summary>
        /// Both points are In/Out interface references, so the call can replace the Point objects
        /// the caller passed in.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetBoundingBox([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshalled as IDispatch, so any object exposing IDispatch can be
        /// passed, not only a typed entity.
        /// </summary>
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual Points IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT with no declared default, unlike the bool options on
        /// ArrayPolar and the mirror methods.
        /// </summary>
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual Points Divide([In] int NumberOfParts, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// Omitting MakeCopy passes true; Mirror3D below has the same default.
        /// </summary>
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual Entity Mirror([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] [Optional] [DefaultParameterValue(true)] bool MakeCopy);
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual Entity Mirror3D([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] [MarshalAs(UnmanagedType.Interface)] Point Point3, [In] [Optional] [DefaultParameterValue(true)] bool MakeCopy);
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Move([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Rotate([In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Rotate3D([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ScaleEntity([In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void TransformBy([In] [MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Update();
    }
}
#pragma warning restore 1591
