/*
 * Declares a managed wrapper for a COM hatch object. Constructing AcadHatchClass creates the COM
 * class registered under the GUID below. Each member is an extern InternalCall stub: the runtime
 * forwards the call to that COM object, and no managed code runs. The public virtual methods and
 * the explicit IAcadHatch members all reach the same underlying COM object, so many operations can
 * be called either on the class or through the interface. Points, matrices, loop arrays and
 * extended data cross the boundary as VARIANTs typed object, so callers must build and unpack
 * those values themselves. The class declares no fields, so every read and write goes straight to
 * the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValteNor;

/// <summary>
/// The GUID is the class ID the runtime hands to COM when new AcadHatchClass() runs, and FCanCreate
/// marks the class as creatable. ComImport tells the runtime the type has no managed body, so
/// changing the GUID points the wrapper at a different COM class. ClassInterfaceType.None means no
/// class interface is generated, so COM sees only the listed interfaces. ComSourceInterfaces ties
/// the IAcadObjectEvents outgoing interface to the event members of IAcadObjectEvents_Event.
/// </summary>
[Guid("115D6C57-DD41-469B-A22F-532F0F91B3FA")]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces(typeof(IAcadObjectEvents))]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class AcadHatchClass : IAcadHatch2, AcadHatch, IAcadObjectEvents_Event, IAcadHatch
{
    /// <summary>
    /// The extern InternalCall pair means the runtime supplies the body and forwards the call.
    /// DispId 1026 is the dispatch ID that late-bound callers use. AppName is marshaled as a BSTR,
    /// and both outputs come back as VARIANTs converted to object, so the caller must cast them to
    /// whatever the COM side returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1026)]
    public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

    /// <summary>
    /// Type and value each travel as one VARIANT. A managed array passed here is marshaled as a
    /// SAFEARRAY inside the VARIANT, so the array's element type decides what the COM side
    /// receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1027)]
    public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

    /// <summary>
    /// No arguments cross the boundary. A failing HRESULT from the COM side surfaces as an
    /// exception raised by the runtime, as it does for every member declared here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1028)]
    public virtual extern void Delete();

    /// <summary>
    /// The returned interface pointer is wrapped by the runtime and typed as AcadDictionary, so its
    /// members can be called directly without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1033)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern AcadDictionary GetExtensionDictionary();

    /// <summary>
    /// FHidden only hides Erase from type library browsers; managed callers can still call it like
    /// any other public member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1141)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void Erase();

    /// <summary>
    /// NumberOfObjects and AngleToFill pass by value, and CenterPoint goes out as a VARIANT. The
    /// result also comes back as a VARIANT converted to object, so callers must cast it to whatever
    /// type the COM side produced.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1285)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

    /// <summary>
    /// The arguments are three ints followed by three doubles, in the order rows, columns, levels.
    /// Swapping two counts or two distances still compiles and is only caught if the COM side
    /// rejects the values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1286)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

    /// <summary>
    /// Only the flag crosses the boundary, and it is marked In, so nothing is copied back to the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1287)]
    public virtual extern void Highlight([In] bool HighlightFlag);

    /// <summary>
    /// The copy comes back as a raw IDispatch wrapped as object. It must be cast to a hatch
    /// interface before its typed members can be used.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1288)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object Copy();

    /// <summary>
    /// Both points are passed as VARIANTs. The displacement is defined by the pair, so the order of
    /// FromPoint and ToPoint matters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1289)]
    public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

    /// <summary>
    /// BasePoint travels as a VARIANT, and RotationAngle is a plain double passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1290)]
    public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

    /// <summary>
    /// The axis is given by two VARIANT points followed by the angle. Swapping Point1 and Point2
    /// reverses the axis the COM side receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1291)]
    public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

    /// <summary>
    /// Returns the mirrored object as IDispatch wrapped in object, so the result must be cast like
    /// the result of Copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1292)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

    /// <summary>
    /// Takes three VARIANT points instead of the two that Mirror takes, and returns the result as
    /// IDispatch wrapped in object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1293)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

    /// <summary>
    /// BasePoint is a VARIANT, and ScaleFactor is a double passed unchanged to the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1294)]
    public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

    /// <summary>
    /// The whole matrix is sent as a single VARIANT, so the shape and element type of the managed
    /// array decide what the COM side sees.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1295)]
    public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

    /// <summary>
    /// Takes no arguments and returns nothing, so any failure only shows up as a thrown exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1296)]
    public virtual extern void Update();

    /// <summary>
    /// Both corners are returned through out VARIANTs. Callers receive objects that must be cast
    /// before their coordinates can be read.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1297)]
    public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

    /// <summary>
    /// IntersectObject is marshaled as IDispatch, so it must be an object that COM can reach
    /// through IDispatch, such as another wrapper. The AcExtendOption value passes by value, and
    /// the result is a VARIANT returned as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1298)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

    /// <summary>
    /// PatternType is taken as a plain int, whereas the IAcadHatch PatternType property returns
    /// AcPatternType. A caller holding the enum value therefore needs an explicit cast to call this
    /// method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    public virtual extern void SetPattern([In] int PatternType, [In][MarshalAs(UnmanagedType.BStr)] string PatternName);

    /// <summary>
    /// The loop is supplied as one VARIANT, so a managed array is marshaled as a SAFEARRAY whose
    /// element type decides what the COM side receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    public virtual extern void AppendOuterLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

    /// <summary>
    /// Marshaled the same way as AppendOuterLoop, but dispatched under its own DispId, 15.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern void AppendInnerLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

    /// <summary>
    /// Index and the AcLoopType value pass by value ahead of the VARIANT array, so the loop kind is
    /// chosen explicitly here rather than by picking an outer or inner append method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern void InsertLoopAt([In] int Index, [In] AcLoopType LoopType, [In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);

    /// <summary>
    /// The loop is returned through an out VARIANT and must be cast before use; Index is the only
    /// input.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    public virtual extern void GetLoopAt([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object ObjectArray);

    /// <summary>
    /// Takes no arguments and returns nothing, so its only visible effect on the managed side is an
    /// exception if the COM call fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    public virtual extern void Evaluate();
    /// <summary>
    /// The explicit IAcadHatch members carry no DispId attribute here, so calls through IAcadHatch
    /// follow that interface's own declaration. This property declares only a getter, so it is
    /// read-only through the interface.
    /// </summary>
    extern string IAcadHatch.Handle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
    extern string IAcadHatch.ObjectName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
    /// <summary>
    /// Reaches the same COM object as the public GetXData, but through the IAcadHatch interface
    /// instead of the class's public member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Delete();
    /// <summary>
    /// ComAliasName only records the type library's LONG_PTR typedef name. Marshaling follows the
    /// declared managed type, int.
    /// </summary>
    [ComAliasName("ValteNor.LONG_PTR")]
    extern int IAcadHatch.ObjectID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.LONG_PTR")]
        get;
    }
    extern object IAcadHatch.Application
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }
    /// <summary>
    /// The getter is marked FHidden, which hides it from type library browsers but leaves it
    /// readable through IAcadHatch.
    /// </summary>
    extern AcadDatabase IAcadHatch.Database
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    extern bool IAcadHatch.HasExtensionDictionary
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    /// <summary>
    /// Returns the same dictionary wrapper type as the public GetExtensionDictionary, called
    /// through the interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern AcadDictionary IAcadHatch.GetExtensionDictionary();
    [ComAliasName("ValteNor.LONG_PTR")]
    extern int IAcadHatch.OwnerID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.LONG_PTR")]
        get;
    }
    extern object IAcadHatch.Document
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    extern void IAcadHatch.Erase();
    /// <summary>
    /// The getter returns an interface wrapper, and the setter passes one In as an interface
    /// pointer. The color object therefore crosses the boundary by reference, not as a copied
    /// value.
    /// </summary>
    extern AcadAcCmColor IAcadHatch.TrueColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern string IAcadHatch.Layer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern string IAcadHatch.Linetype
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// The ACAD_NOUNITS alias names a type library typedef; the value that crosses the boundary is
    /// a plain double.
    /// </summary>
    [ComAliasName("ValteNor.ACAD_NOUNITS")]
    extern double IAcadHatch.LinetypeScale
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.ACAD_NOUNITS")]
        get;
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_NOUNITS")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Both accessors are InternalCall stubs, and the setter's value is marked In, so writes go
    /// straight to the COM object with nothing returned.
    /// </summary>
    extern bool IAcadHatch.Visible
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IAcadHatch.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IAcadHatch.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Highlight([In] bool HighlightFlag);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    extern object IAcadHatch.Copy();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    extern object IAcadHatch.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    extern object IAcadHatch.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Update();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IAcadHatch.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
    /// <summary>
    /// Strings cross as BSTRs in both directions; the setter's In marks the value as flowing only
    /// from caller to COM.
    /// </summary>
    extern string IAcadHatch.PlotStyleName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// The ACAD_LWEIGHT alias labels the typedef, and the value itself travels as the ACAD_LWEIGHT
    /// enum.
    /// </summary>
    [ComAliasName("ValteNor.ACAD_LWEIGHT")]
    extern ACAD_LWEIGHT IAcadHatch.Lineweight
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.ACAD_LWEIGHT")]
        get;
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_LWEIGHT")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern AcadHyperlinks IAcadHatch.Hyperlinks
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    extern string IAcadHatch.Material
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// The getter is hidden from type library browsers and is read-only through the interface.
    /// </summary>
    extern string IAcadHatch.EntityName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
    extern int IAcadHatch.EntityType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        get;
    }
    /// <summary>
    /// Both accessors of color are marked FHidden and use the ACAD_COLOR alias. Reads and writes
    /// still reach the COM object like any other property.
    /// </summary>
    [ComAliasName("ValteNor.ACAD_COLOR")]
    extern ACAD_COLOR IAcadHatch.color
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ValteNor.ACAD_COLOR")]
        get;
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern string IAcadHatch.EntityTransparency
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Normal is read and written as a VARIANT, so callers must cast what the getter returns and
    /// pass a value the COM side accepts.
    /// </summary>
    extern object IAcadHatch.Normal
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Read-only; the count is fetched from the COM object on every access rather than cached.
    /// </summary>
    extern int IAcadHatch.NumberOfLoops
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    extern AcPatternType IAcadHatch.PatternType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    extern string IAcadHatch.PatternName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
    /// <summary>
    /// ACAD_ANGLE is only a typedef label; the angle crosses as a double.
    /// </summary>
    [ComAliasName("ValteNor.ACAD_ANGLE")]
    extern double IAcadHatch.PatternAngle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.ACAD_ANGLE")]
        get;
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_ANGLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    [ComAliasName("ValteNor.ACAD_NOUNITS")]
    extern double IAcadHatch.PatternScale
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.ACAD_NOUNITS")]
        get;
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_NOUNITS")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Unlike PatternScale and PatternAngle, this double carries no ComAliasName, so it maps
    /// directly to the type library's double.
    /// </summary>
    extern double IAcadHatch.PatternSpace
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern AcISOPenWidth IAcadHatch.ISOPenWidth
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern bool IAcadHatch.PatternDouble
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern double IAcadHatch.Elevation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern bool IAcadHatch.AssociativeHatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern AcHatchStyle IAcadHatch.HatchStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Same int-typed PatternType parameter as the public SetPattern, reached through IAcadHatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.SetPattern([In] int PatternType, [In][MarshalAs(UnmanagedType.BStr)] string PatternName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.AppendOuterLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.AppendInnerLoop([In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.InsertLoopAt([In] int Index, [In] AcLoopType LoopType, [In][MarshalAs(UnmanagedType.Struct)] object ObjectArray);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.GetLoopAt([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object ObjectArray);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadHatch.Evaluate();
    /// <summary>
    /// Like TrueColor, the gradient color crosses as an interface pointer in both directions.
    /// </summary>
    extern AcadAcCmColor IAcadHatch.GradientColor1
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern AcadAcCmColor IAcadHatch.GradientColor2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Another ACAD_ANGLE-aliased double, marshaled the same way as PatternAngle.
    /// </summary>
    [ComAliasName("ValteNor.ACAD_ANGLE")]
    extern double IAcadHatch.GradientAngle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ValteNor.ACAD_ANGLE")]
        get;
        [param: In]
        [param: ComAliasName("ValteNor.ACAD_ANGLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern bool IAcadHatch.GradientCentered
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern string IAcadHatch.GradientName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    extern AcHatchObjectType IAcadHatch.HatchObjectType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
    /// <summary>
    /// Read-only, with no setter declared; each read asks the COM object for the current value.
    /// </summary>
    extern double IAcadHatch.Area
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }
    /// <summary>
    /// The origin is read and written as a VARIANT, so its getter result needs a cast, and the
    /// setter's value is marshaled as a VARIANT.
    /// </summary>
    extern object IAcadHatch.Origin
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }
}
