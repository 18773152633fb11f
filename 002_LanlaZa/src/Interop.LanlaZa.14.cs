/*
 * Declares managed views of three COM dual interfaces, so .NET code can drive a drawing server's
 * layouts, its layout collection and leader entities. Each interface is a ComImport with a fixed
 * Guid, which the runtime uses to QueryInterface the server object. Early-bound calls go through
 * vtable slots in the order the members are declared here, and the DispId values serve late-bound
 * IDispatch calls. Reordering, adding or removing a member shifts the slots and sends calls to the
 * wrong server method, so these declarations must stay in step with the server's type library.
 */
namespace LanlaZa {
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for IcadLayout Class
    /// </summary>
    [ComImport()]
    [Guid("D5FA29D5-8C93-4C49-AB6D-8BA58B38224F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Handle")]
    public interface IIcadLayout : IIcadPlotConfiguration {
        
        /// <summary>
        /// ComAliasName records the type library's ULONG_PTR alias, while managed callers always
        /// receive the value as a 64-bit ulong.
        /// </summary>
        [DispId(1610743812)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem(
            );
        
        /// <summary>
        /// TypeArray and DataArray are VARIANTs passed by reference in both directions, so the
        /// server can replace them with the arrays it holds for AppName. Callers should read them
        /// after the call, not rely on what they passed in.
        /// </summary>
        [DispId(1610743813)]
        void GetXData(
            [MarshalAs(UnmanagedType.BStr)] [In()] string AppName, 
            [MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object TypeArray, 
            [MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object DataArray);
        
        /// <summary>
        /// Both VARIANTs go to the server only, so the array shapes the caller builds are sent as
        /// they are.
        /// </summary>
        [DispId(1610743814)]
        void SetXData(
            [MarshalAs(UnmanagedType.Struct)] [In()] object TypeArray, 
            [MarshalAs(UnmanagedType.Struct)] [In()] object DataArray);
        
        [DispId(1610743815)]
        void Delete();
        
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// Both sizes come back as out doubles, so no VARIANT unpacking is needed.
        /// </summary>
        [DispId(1610809382)]
        void GetPaperSize(
            out double Width, 
            out double Height);
        
        /// <summary>
        /// The server creates and returns both corners as Point interfaces, and SetWindowToPlot
        /// below takes the same pair in the other direction.
        /// </summary>
        [DispId(1610809383)]
        void GetWindowToPlot(
            [MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, 
            [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
        
        [DispId(1610809384)] 
        void SetWindowToPlot(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point pLowerLeft, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point pUpperRight);
        
        [DispId(1610809385)] 
        void SetCustomScale(
            [In()] double Numerator, 
            [In()] double Denominator);
        
        [DispId(1610809386)]
        void GetCustomScale(
            out double pNumerator, 
            out double pDenominator);
        
        /// <summary>
        /// The result is a VARIANT holding whatever the server builds, so callers must inspect or
        /// cast its runtime type. The same holds for the other name lists below.
        /// </summary>
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotDeviceNames();
        
        [DispId(1610809388)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotStyleTableNames();
        
        [DispId(1610809389)]
        void GetPaperMargins(
            [MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, 
            [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
        
        /// <summary>
        /// The source is passed as the PlotConfiguration interface, so any object exposing it can
        /// be handed in.
        /// </summary>
        [DispId(1610809390)]
        void CopyFrom(
            [MarshalAs(UnmanagedType.Interface)] [In()] PlotConfiguration pPlotConfig);
        
        [DispId(1610809391)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCanonicalMediaNames();
        
        [DispId(1610809392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocaleMediaName(
            [MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        /// <summary>
        /// Takes and returns nothing, so its only effect is on state kept by the server.
        /// </summary>
        [DispId(1610809393)] 
        void RefreshPlotDeviceInfo();
    }
    
    /// <summary>
    /// Dispatch interface for IcadLayouts Class
    /// </summary>
    [ComImport()]
    [Guid("FE47A53C-68D2-4AE1-94EA-1D4C9C76D374")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Item")]
    public interface IIcadLayouts : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and TypeLibFunc 1 marks the member restricted.
        /// The custom marshaler wraps the server's IEnumVARIANT as an IEnumerator, so foreach works
        /// over the collection. The new modifier hides the inherited IEnumerable method, so that
        /// these attributes take effect.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name is sent as a BSTR, and the server returns the new Layout interface.
        /// </summary>
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layout Add([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, matching DefaultMember("Item"), so late-bound callers reach
        /// Item as the default member. Index travels as a VARIANT, so an integer or a string can be
        /// passed, and the server decides how to resolve it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layout Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
    }
    
    /// <summary>
    /// Dispatch interface for IcadLeader Class
    /// </summary>
    [ComImport()]
    [Guid("8011C16D-7E36-11D1-BC5A-0060089608A4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Handle")]
    public interface IIcadLeader : IIcadEntity {
        
        /// <summary>
        /// These object-level members repeat the ones in IIcadLayout with the same DispIds, but
        /// under a different Guid, so the two interfaces are not interchangeable.
        /// </summary>
        [DispId(1610743812)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem(
            );
        
        [DispId(1610743813)]
        void GetXData(
            [MarshalAs(UnmanagedType.BStr)] [In()] string AppName, 
            [MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object TypeArray, 
            [MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object DataArray);
        
        [DispId(1610743814)]
        void SetXData(
            [MarshalAs(UnmanagedType.Struct)] [In()] object TypeArray, 
            [MarshalAs(UnmanagedType.Struct)] [In()] object DataArray);
        
        [DispId(1610743815)]
        void Delete();
        
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();

        /// <summary>
        /// When RotateObjects is omitted, the compiler inserts its default of false at the call
        /// site. The count and angle pass through unchecked, and the new objects come back as a
        /// SelectionSet.
        /// </summary>
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar(
            [In()] int NumberOfObjects, 
            [In()] double IncludedAngle, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point CenterPoint, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point PointOnAxis, 
            [In()] bool RotateObjects = false);
        
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular(
            [In()] int NumberOfRows, 
            [In()] int NumberOfColumns, 
            [In()] int NumberOfLevels, 
            [In()] double GapBetweenRows, 
            [In()] double GapBetweenColumns, 
            [In()] double GapBetweenLevels);
        
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        
        [DispId(1610809361)]
        void Erase();
        
        /// <summary>
        /// Both corners are ref in both directions, so the caller supplies Point references that
        /// the server may fill or replace.
        /// </summary>
        [DispId(1610809362)]
        void GetBoundingBox(
            [MarshalAs(UnmanagedType.Interface)] [In(), Out()] ref Point MinPoint, 
            [MarshalAs(UnmanagedType.Interface)] [In(), Out()] ref Point MaxPoint);
        
        [DispId(1610809363)] 
        void Highlight(
            [In()] bool HighlightFlag);
        
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, so any automation object can be passed.
        /// </summary>
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith(
            [MarshalAs(UnmanagedType.IDispatch)] [In()] object IntersectingObject, 
            [In()] IntersectOptions Option);
        
        /// <summary>
        /// BlockName is an optional VARIANT with no default value. When a C# caller omits it,
        /// Type.Missing is passed, and the server receives that as an absent optional argument.
        /// </summary>
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide(
            [In()] int NumberOfParts, 
            [MarshalAs(UnmanagedType.Struct)] [In(), Optional()] object BlockName);
        
        /// <summary>
        /// When MakeCopy is omitted, the compiler supplies true, and Mirror3D below works the same
        /// way.
        /// </summary>
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, 
            [In()] bool MakeCopy = true);
        
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point3, 
            [In()] bool MakeCopy = true);
        
        [DispId(1610809368)] 
        void Move(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2);
        
        [DispId(1610809369)] 
        void Rotate(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, 
            [In()] double RotationAngle);
        
        [DispId(1610809370)]
        void Rotate3D(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point1, 
            [MarshalAs(UnmanagedType.Interface)] [In()] Point Point2, 
            [In()] double RotationAngle);
        
        [DispId(1610809371)] 
        void ScaleEntity(
            [MarshalAs(UnmanagedType.Interface)] [In()] Point BasePoint, 
            [In()] double ScaleFactor);
        
        [DispId(1610809372)] 
        void TransformBy(
            [MarshalAs(UnmanagedType.Interface)] [In()] Matrix Matrix);
        
        /// <summary>
        /// Update is the last slot this interface declares, so appending members after it leaves
        /// the existing slot positions unchanged.
        /// </summary>
        [DispId(1610809373)]
        void Update();
    }
}
