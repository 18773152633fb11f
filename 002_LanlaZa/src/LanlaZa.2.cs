/*
 * Declares managed views of COM interfaces: a plot configuration and its collection, a plot
 * manager, plot properties, a manager exposing a RegPlotProperties object, a point entity and a
 * point collection. No member has a managed body; each is InternalCall on a ComImport interface,
 * so the runtime forwards the call to the underlying COM object and converts arguments as the
 * MarshalAs attributes direct. Objects pass between the interfaces as interface pointers: the
 * configurations collection returns PlotConfiguration objects, a configuration copies from
 * another, and entity methods take and return Point, Points, Entity and SelectionSet objects.
 * Early-bound calls reach COM by slot order, so members must stay in their declared order.
 */
namespace LanlaZa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// The first five members match the ones that open IIcadPointEntity, with the same names and
    /// DispIds. A ComImport interface does not take its base interface's slots in .NET, so
    /// inherited members have to be written out again, first and in order, or every later call
    /// lands in the wrong slot.
    /// </summary>
    [GuidAttribute("537B163A-06B8-4E29-8EDE-778F27216BB6")]
    [DefaultMemberAttribute("Handle")]
    [TypeLibTypeAttribute(((short)(4176)))]
    [ComImport()]
    public interface IIcadPlotConfiguration : IIcadDbItem {
        
        /// <summary>
        /// The 64-bit unsigned return is tagged with a pointer-sized alias name; the ComAliasName
        /// attribute only records that name and does not change how the value is marshalled.
        /// </summary>
        [return: ComAliasNameAttribute("LanlaZa.ULONG_PTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743812)))]
        ulong _handitem();
        
        /// <summary>
        /// AppName goes in as a BSTR; both arrays are VARIANTs passed in and out, so the caller's
        /// current values are sent and the results come back through the same variables.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743813)))]
        void GetXData([MarshalAs(UnmanagedType.BStr)] [InAttribute()] string AppName, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] [OutAttribute()] ref object TypeArray, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] [OutAttribute()] ref object DataArray);
        
        /// <summary>
        /// Both arguments are marshalled as VARIANTs, so the COM side decides which array shapes
        /// and element types it accepts; nothing is checked on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743814)))]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [InAttribute()] object TypeArray, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] object DataArray);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743815)))]
        void Delete();
        
        /// <summary>
        /// The returned dictionary arrives as an interface pointer and is wrapped in a runtime
        /// callable wrapper for the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743817)))]
        Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// Width is the first out value and Height the second; IIcadPlotManager.GetPaperSize takes
        /// Length first, so the two calls order their results differently.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809382)))]
        void GetPaperSize(out double Width, out double Height);
        
        /// <summary>
        /// Both corners come back as new Point interface pointers through out parameters; the
        /// caller does not supply them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809383)))]
        void GetWindowToPlot([MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
        
        /// <summary>
        /// Pairs with GetWindowToPlot, taking the two corners in the same lower-left then
        /// upper-right order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809384)))]
        void SetWindowToPlot([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point pLowerLeft, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point pUpperRight);
        
        /// <summary>
        /// The scale is passed as two doubles rather than one ratio; for a 1:50 scale the caller
        /// passes Numerator 1 and Denominator 50.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809385)))]
        void SetCustomScale([InAttribute()] double Numerator, [InAttribute()] double Denominator);
        
        /// <summary>
        /// Returns the same numerator and denominator pair that SetCustomScale takes, in the same
        /// order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809386)))]
        void GetCustomScale(out double pNumerator, out double pDenominator);
        
        /// <summary>
        /// The names come back inside a single VARIANT; the caller has to cast the object to the
        /// array type the COM side returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809387)))]
        object GetPlotDeviceNames();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809388)))]
        object GetPlotStyleTableNames();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809389)))]
        void GetPaperMargins([MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
        
        /// <summary>
        /// Takes the source configuration as an interface pointer, so any object implementing
        /// PlotConfiguration can be passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809390)))]
        void CopyFrom([MarshalAs(UnmanagedType.Interface)] [InAttribute()] PlotConfiguration pPlotConfig);
        
        /// <summary>
        /// Like GetPlotDeviceNames, returns one VARIANT that has to be cast by the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809391)))]
        object GetCanonicalMediaNames();
        
        /// <summary>
        /// Maps one name to another through the COM object; both strings cross as BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809392)))]
        string GetLocaleMediaName([MarshalAs(UnmanagedType.BStr)] [InAttribute()] string Name);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809393)))]
        void RefreshPlotDeviceInfo();
    }
    
    /// <summary>
    /// The collection can be used with foreach through IEnumerable, because GetEnumerator below is
    /// marshalled to a .NET enumerator.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4176)))]
    [GuidAttribute("D2AD54DD-B58B-48AB-96D1-22FB36ECE8A0")]
    [ComImport()]
    public interface IIcadPlotConfigurations : IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id; the custom marshaler turns the COM
        /// enumerator it returns into a System.Collections.IEnumerator. The marshaler's assembly
        /// name is split across concatenated strings but must stay one exact name for it to load.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Creates a configuration from a name passed as a BSTR and returns the new object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743812)))]
        PlotConfiguration Add([MarshalAs(UnmanagedType.BStr)] [InAttribute()] string Name);
        
        /// <summary>
        /// Index is a VARIANT, so the key's type is passed through to the COM side unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(512)))]
        [DispIdAttribute(((int)(1610743813)))]
        PlotConfiguration Item([MarshalAs(UnmanagedType.Struct)] [InAttribute()] object Index);
    }
    
    /// <summary>
    /// Unlike the two interfaces above, these members use small DispIds, and the interface repeats
    /// no base members.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("CFF8B8AB-354D-4265-991A-865AE71F7127")]
    [ComImport()]
    public interface IIcadPlotManager {
        
        /// <summary>
        /// The file name is marshalled as a BSTR; the method returns nothing, so failure can only
        /// show as an exception from the COM call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void ImportPlotProperties([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void ExportPlotProperties([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        void PrintToDevice();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void Preview();
        
        /// <summary>
        /// The four values are ref, so C# requires each variable to be assigned before the call;
        /// the results come back through the same variables in from-then-to order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        void GetWindow(ref double fromX, ref double fromY, ref double toX, ref double toY);
        
        /// <summary>
        /// Takes the corners in the same fromX, fromY, toX, toY order that GetWindow returns them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void SetWindow(double fromX, double fromY, double toX, double toY);
        
        /// <summary>
        /// Length comes before Width here, the reverse of the order in
        /// IIcadPlotConfiguration.GetPaperSize.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        void GetPaperSize(ref double Length, ref double Width);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        void SetPaperSize(double Length, double Width);
        
        /// <summary>
        /// The argument is Optional: a C# caller that omits it passes Type.Missing, which reaches
        /// COM as a missing VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        void SetLayoutsToPlot([MarshalAs(UnmanagedType.Struct)] [InAttribute()] [Optional()] object layoutList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        void PlotToFile([MarshalAs(UnmanagedType.BStr)] [InAttribute()] string plotFile);
        
        /// <summary>
        /// The count is passed as a 32-bit int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        void StartBatchMode([InAttribute()] int entryCount);
    }
    
    /// <summary>
    /// Carries only the custom scale pair, using ref rather than out for the getter.
    /// </summary>
    [GuidAttribute("C728C654-E4FC-4811-A7F9-A27B849AC12D")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface IIcadPlotProperties {
        
        /// <summary>
        /// Both doubles are ref, so callers must initialise them before the call even though the
        /// values come back through them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void GetCustomScale(ref double pNumeratorInScale, ref double pDenominatorInScale);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        void SetCustomScale(double nNumeratorInScale, double nDenominatorInScale);
    }
    
    /// <summary>
    /// Its members have no DispIds apart from the property, so calls rely on slot order alone.
    /// </summary>
    [TypeLibTypeAttribute(((short)(16)))]
    [GuidAttribute("8011C1C5-7E36-11D1-BC5A-0060089608A4")]
    [InterfaceTypeAttribute(((short)(1)))]
    [ComImport()]
    public interface IIcadPlotRegManager {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ImportRegPlotProperties();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExportRegPlotProperties();
        
        /// <summary>
        /// A read-only property; the getter returns the PlotProperties object as an interface
        /// pointer.
        /// </summary>
        [DispIdAttribute(3)]
        PlotProperties RegPlotProperties {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Repeats the same five leading members as IIcadPlotConfiguration, in the same order with the
    /// same DispIds, before its own entity operations.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4176)))]
    [GuidAttribute("8011C171-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMemberAttribute("Handle")]
    [ComImport()]
    public interface IIcadPointEntity : IIcadEntity {
        
        [return: ComAliasNameAttribute("LanlaZa.ULONG_PTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743812)))]
        ulong _handitem();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743813)))]
        void GetXData([MarshalAs(UnmanagedType.BStr)] [InAttribute()] string AppName, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] [OutAttribute()] ref object TypeArray, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] [OutAttribute()] ref object DataArray);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743814)))]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [InAttribute()] object TypeArray, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] object DataArray);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743815)))]
        void Delete();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743817)))]
        Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// RotateObjects defaults to false; the C# default is compiled into the caller, so
        /// ArrayPolar(6, angle, c, p) sends false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809358)))]
        SelectionSet ArrayPolar([InAttribute()] int NumberOfObjects, [InAttribute()] double IncludedAngle, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point CenterPoint, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point PointOnAxis, [InAttribute()] bool RotateObjects = false);
        
        /// <summary>
        /// Takes three counts and three gaps, given in the same rows, columns, levels order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809359)))]
        SelectionSet ArrayRectangular([InAttribute()] int NumberOfRows, [InAttribute()] int NumberOfColumns, [InAttribute()] int NumberOfLevels, [InAttribute()] double GapBetweenRows, [InAttribute()] double GapBetweenColumns, [InAttribute()] double GapBetweenLevels);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809360)))]
        Entity Copy();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809361)))]
        void Erase();
        
        /// <summary>
        /// Both points are ref and In/Out, so the caller passes existing Point references and reads
        /// the results from the same variables.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809362)))]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] [InAttribute()] [OutAttribute()] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] [OutAttribute()] ref Point MaxPoint);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809363)))]
        void Highlight([InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The other object is marshalled as IDispatch, so it must be a COM object exposing that
        /// interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809364)))]
        Points IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [InAttribute()] object IntersectingObject, [InAttribute()] IntersectOptions Option);
        
        /// <summary>
        /// BlockName is an Optional VARIANT; leaving it out passes Type.Missing to the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809365)))]
        Points Divide([InAttribute()] int NumberOfParts, [MarshalAs(UnmanagedType.Struct)] [InAttribute()] [Optional()] object BlockName);
        
        /// <summary>
        /// MakeCopy defaults to true, so Mirror(p1, p2) sends true; passing false is the only way
        /// to send the other value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809366)))]
        Entity Mirror([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point2, [InAttribute()] bool MakeCopy = true);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809367)))]
        Entity Mirror3D([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point2, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point3, [InAttribute()] bool MakeCopy = true);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809368)))]
        void Move([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point2);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809369)))]
        void Rotate([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point BasePoint, [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809370)))]
        void Rotate3D([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point1, [MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point Point2, [InAttribute()] double RotationAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809371)))]
        void ScaleEntity([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Point BasePoint, [InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// Takes one Matrix object as an interface pointer rather than an array of numbers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809372)))]
        void TransformBy([MarshalAs(UnmanagedType.Interface)] [InAttribute()] Matrix Matrix);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610809373)))]
        void Update();
    }
    
    /// <summary>
    /// DefaultMember names Item as the default member for reflection-based calls, and Item carries
    /// DispId 0, the standard COM default-value id.
    /// </summary>
    [GuidAttribute("8011C10C-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(((short)(4176)))]
    [ComImport()]
    public interface IIcadPoints : IEnumerable {
        
        /// <summary>
        /// Same enumerator bridge as in IIcadPlotConfigurations, so foreach over the points works
        /// from C#.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// All four arguments have C# defaults compiled into the call site: Add(1, 2) sends x 1, y
        /// 2, z 0 and Index -1, and Add() sends 0, 0, 0, -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743812)))]
        Point Add([InAttribute()] double x = 0d, [InAttribute()] double y = 0d, [InAttribute()] double z = 0d, [InAttribute()] int Index = -1);
        
        /// <summary>
        /// Index is a plain int here, not a VARIANT as in IIcadPlotConfigurations.Item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        Point Item([InAttribute()] int Index);
        
        /// <summary>
        /// Index defaults to 0, so Remove() sends 0; the removed Point is returned to the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743814)))]
        Point Remove([InAttribute()] int Index = 0);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1610743815)))]
        void RemoveAll();
    }
}
