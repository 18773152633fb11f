/*
 * Declares interop types for a drawing object model: enums without members, placeholder
 * interfaces, and coclass interfaces for dimensions, hatches, lines, linetypes, leaders, sections,
 * meshes and splines. Most coclass interfaces also inherit IAcadObjectEvents_Event. IAcadSpline is
 * the only interface with a full member list, covering object identity, extended data, entity
 * editing and spline geometry. IOdaLineType adds data and deletion members to an otherwise empty
 * linetype interface. None of the types carries ComImport, so C# does not allow new on any of
 * them.
 */
namespace ValteNor
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// These enums declare no members, so their only value without a cast is 0.
    /// </summary>
    public enum ACAD_COLOR { }
    public enum ACAD_LWEIGHT { }
    public enum AcAngleUnits { }
    public enum AcCoordinateSystem { }
    public enum AcExtendOption { }
    public enum AcHatchObjectType { }
    public enum AcHatchStyle { }
    public enum AcISOPenWidth { }
    public enum AcLoopType { }
    public enum AcPatternType { }
    public enum AcSectionGeneration { }
    public enum AcSectionType { }
    public enum AcUnderlayLayerOverrideType { }
    public enum AcUnits { }
    public enum AcZoomScaleType { }

    /// <summary>
    /// These are empty interfaces used as parameter and return types by the members below.
    /// </summary>
    public interface AcadAcCmColor { }
    public interface AcadDatabase { }
    public interface AcadDictionary { }
    public interface AcadHyperlinks { }
    public interface AcadObject { }
    public interface AcadSection { }
    public interface AcadTextStyle { }

    /// <summary>
    /// Each coclass interface pairs an entity or object interface with IAcadObjectEvents_Event.
    /// Without ComImport, the CoClass attribute does not enable new.
    /// </summary>
    [CoClass(typeof(AcadDimAlignedClass))] public interface AcadDimAligned : IAcadDimAligned, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadDimAngularClass))] public interface AcadDimAngular : IAcadDimAngular, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadDimArcLengthClass))] public interface AcadDimArcLength : IAcadDimArcLength, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadDwfUnderlayClass))] public interface AcadDwfUnderlay : IAcadUnderlay, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadHatchClass))] public interface AcadHatch : IAcadHatch2, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadLineClass))] public interface AcadLine : IAcadLine, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadLineTypeClass))] public interface AcadLineType : IAcadLineType, IAcadObjectEvents_Event { }
    /// <summary>
    /// AcadLineTypes, AcadPolyfaceMesh and AcadSectionManager differ in their event pairing: the
    /// first two skip the event interface entirely.
    /// </summary>
    [CoClass(typeof(AcadLineTypesClass))] public interface AcadLineTypes : IAcadLineTypes { }
    [CoClass(typeof(AcadMLeaderClass))] public interface AcadMLeader : IAcadMLeader, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadMLeaderLeaderClass))] public interface AcadMLeaderLeader : IAcadMLeaderLeader, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadMLeaderStyleClass))] public interface AcadMLeaderStyle : IAcadMLeaderStyle, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadMLineClass))] public interface AcadMLine : IAcadMLine, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadPolyfaceMeshClass))] public interface AcadPolyfaceMesh : IOdaPolyfaceMesh { }
    [CoClass(typeof(AcadSectionManagerClass))] public interface AcadSectionManager : IAcadSectionManager, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadSectionSettingsClass))] public interface AcadSectionSettings : IAcadSectionSettings, IAcadObjectEvents_Event { }
    [CoClass(typeof(AcadSectionTypeSettingsClass))] public interface AcadSectionTypeSettings : IAcadSectionTypeSettings2, IAcadObjectEvents_Event { }
    /// <summary>
    /// AcadSpline reaches the full spline member list through IOdaSpline, which adds nothing to
    /// IAcadSpline.
    /// </summary>
    [CoClass(typeof(AcadSplineClass))] public interface AcadSpline : IOdaSpline, IAcadObjectEvents_Event { }

    public interface IAcadDimAligned : IAcadEntity { }
    public interface IAcadDimAngular : IAcadEntity { }
    public interface IAcadDimArcLength : IAcadEntity { }
    public interface IAcadEntity { }
    public interface IAcadHatch2 : IAcadHatch { }
    public interface IAcadLine : IAcadEntity { }
    public interface IAcadLineType { }
    /// <summary>
    /// Enumeration uses the non-generic IEnumerable, so items arrive as object and must be cast.
    /// </summary>
    public interface IAcadLineTypes : IEnumerable { }
    public interface IAcadMLeader : IAcadEntity { }
    public interface IAcadMLeaderLeader { }
    public interface IAcadMLeaderStyle { }
    public interface IAcadMLine : IAcadEntity { }
    public interface IAcadSectionManager : IEnumerable { }
    public interface IAcadSectionSettings { }
    public interface IAcadSectionTypeSettings2 : IAcadSectionTypeSettings { }
    /// <summary>
    /// Identity, extended-data, editing and spline members all sit on this one interface.
    /// </summary>
    public interface IAcadSpline : IAcadEntity
    {
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both outputs are VARIANTs typed as object, so callers cast or inspect them before use.
        /// </summary>
        void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        void Delete();
        /// <summary>
        /// ComAliasName records the type-library alias, while the value itself is marshalled as an
        /// int.
        /// </summary>
        [ComAliasName("ValteNor.LONG_PTR")] int ObjectID { [return: ComAliasName("ValteNor.LONG_PTR")] get; }
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// TypeLibFunc(64) is the FHidden flag, which hides the member in the type library.
        /// </summary>
        AcadDatabase Database { [TypeLibFunc(64)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        bool HasExtensionDictionary { get; }
        [return: MarshalAs(UnmanagedType.Interface)] AcadDictionary GetExtensionDictionary();
        [ComAliasName("ValteNor.LONG_PTR")] int OwnerID { [return: ComAliasName("ValteNor.LONG_PTR")] get; }
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [TypeLibFunc(64)] void Erase();
        AcadAcCmColor TrueColor { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        string Layer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string Linetype { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The alias is recorded on the property and on both accessors, and the value stays a
        /// double.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_NOUNITS")] double LinetypeScale { [return: ComAliasName("ValteNor.ACAD_NOUNITS")] get; [param: In] [param: ComAliasName("ValteNor.ACAD_NOUNITS")] set; }
        bool Visible { get; [param: In] set; }
        /// <summary>
        /// Points go in and results come back as VARIANTs typed as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)] object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        void Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.IDispatch)] object Copy();
        void Move([In] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        void Rotate([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        void Rotate3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)] object Mirror([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)] object Mirror3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [MarshalAs(UnmanagedType.Struct)] object point3);
        void ScaleEntity([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        void TransformBy([In] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        void Update();
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object is passed as IDispatch. AcExtendOption has no named members here, so a
        /// cast value is needed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] object IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("ValteNor.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight { [return: ComAliasName("ValteNor.ACAD_LWEIGHT")] get; [param: In] [param: ComAliasName("ValteNor.ACAD_LWEIGHT")] set; }
        AcadHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] get; }
        string Material { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string EntityName { [TypeLibFunc(64)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int EntityType { [TypeLibFunc(64)] get; }
        /// <summary>
        /// The color property is hidden in the same way as EntityName and EntityType.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_COLOR")] ACAD_COLOR color { [TypeLibFunc(64)] [return: ComAliasName("ValteNor.ACAD_COLOR")] get; [TypeLibFunc(64)] [param: In] [param: ComAliasName("ValteNor.ACAD_COLOR")] set; }
        string EntityTransparency { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The count properties are read-only integers, while the point arrays themselves are read
        /// and replaced as whole VARIANTs.
        /// </summary>
        int NumberOfControlPoints { get; }
        object ControlPoints { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        int NumberOfFitPoints { get; }
        object FitPoints { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        int Degree { get; }
        bool Closed { get; }
        bool IsPlanar { get; }
        bool IsRational { get; }
        bool IsPeriodic { get; }
        object StartTangent { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        object EndTangent { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        double FitTolerance { get; [param: In] set; }
        double Area { get; }
        /// <summary>
        /// These methods address single control points, fit points and weights by an int Index.
        /// Each point travels as a VARIANT.
        /// </summary>
        void SetControlPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object controlPoint);
        [return: MarshalAs(UnmanagedType.Struct)] object GetControlPoint([In] int Index);
        void SetFitPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [return: MarshalAs(UnmanagedType.Struct)] object GetFitPoint([In] int Index);
        void SetWeight([In] int Index, [In] double weight);
        double GetWeight([In] int Index);
        void AddFitPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object fitPoint);
        void DeleteFitPoint([In] int Index);
        void ElevateOrder([In] int Order);
        [return: MarshalAs(UnmanagedType.Struct)] object Offset([In] double Distance);
        void PurgeFitData();
        void Reverse();
        /// <summary>
        /// Knots and weights are read and replaced as whole VARIANTs.
        /// </summary>
        object Knots { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        object Weights { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    }
    public interface IAcadUnderlay : IAcadEntity { }
    /// <summary>
    /// IOdaLineType adds extended-data, extension-dictionary, Delete and Erase members to
    /// IAcadLineType, which declares none.
    /// </summary>
    public interface IOdaLineType : IAcadLineType
    {
        void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        void Delete();
        [return: MarshalAs(UnmanagedType.Interface)] AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// 0x40 is the same FHidden flag written as 64 elsewhere.
        /// </summary>
        [TypeLibFunc(0x40)] void Erase();
    }
    public interface IOdaPolyfaceMesh : IAcadPolyfaceMesh { }
    public interface IOdaSpline : IAcadSpline { }

    public interface IAcadObjectEvents { }
    public interface IAcadObjectEvents_Event { }
}
