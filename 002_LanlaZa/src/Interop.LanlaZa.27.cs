/*
 * Declares COM interop types for a CAD-style object model: coclass interfaces for the application,
 * documents, entities, symbol tables and their collections; base interfaces that group entities,
 * table items and enumerable collections; preferences with file paths; and workspace and document
 * event interfaces with one delegate per event. Each coclass interface pairs a method interface
 * with a CoClass attribute, and most also record a Guid and a DefaultMember. Application and
 * Document also inherit an event interface, so one reference exposes both calls and events.
 * Workspace events go through ComEventInterface to an event provider, whose finalizer unadvises
 * the sinks it still holds.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherits the event interface, so handlers can be attached through the same reference that is
    /// used to call the application.
    /// </summary>
    [ComImport, CoClass(typeof(ApplicationClass)), Guid("8011C101-7E36-11D1-BC5A-0060089608A4")] public interface Application : IIcadApplication, _IcadWorkspaceEvents_Event { }
    /// <summary>
    /// DefaultMember names the member that late-bound callers and languages with default properties
    /// use when an object is referenced without a member name. Entity types use Handle for this.
    /// </summary>
    [ComImport, CoClass(typeof(ArcClass)), Guid("8011C165-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Arc : IIcadArc { }
    [ComImport, CoClass(typeof(AttributeClass)), Guid("8011C167-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Attribute : IIcadAttribute { }
    [ComImport, CoClass(typeof(AttributeDefClass)), Guid("8011C166-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface AttributeDef : IIcadAttributeDef { }
    /// <summary>
    /// Collection types name Item as their default member, so callers with default-property support
    /// can index the collection directly.
    /// </summary>
    [ComImport, CoClass(typeof(AttributesClass)), Guid("8011C182-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface Attributes : IIcadAttributes { }
    /// <summary>
    /// This interface and the ones that follow it up to Dim entries carry CoClass and DefaultMember
    /// but no ComImport or Guid. As a result they are ordinary managed interfaces, and C# does not
    /// allow new on them.
    /// </summary>
    [CoClass(typeof(BlockInsertClass)), DefaultMember("Handle")] public interface BlockInsert : IIcadBlockInsert { }
    [CoClass(typeof(BlocksClass)), DefaultMember("Item")] public interface Blocks : IIcadBlocks { }
    [CoClass(typeof(CircleClass)), DefaultMember("Handle")] public interface Circle : IIcadCircle { }
    [CoClass(typeof(DictionariesClass)), DefaultMember("Item")] public interface Dictionaries : IIcadDictionaries { }
    [CoClass(typeof(DictionaryClass)), DefaultMember("Handle")] public interface Dictionary : IIcadDictionary { }
    [CoClass(typeof(Dim3PointAngularClass)), DefaultMember("Handle")] public interface Dim3PointAngular : IIcadDim3PointAngular { }
    [CoClass(typeof(DimAlignedClass)), DefaultMember("Handle")] public interface DimAligned : IIcadDimAligned { }
    /// <summary>
    /// From here on, most coclass interfaces have ComImport and a Guid again. C# therefore allows
    /// new on them, and new instantiates the named class.
    /// </summary>
    [ComImport, CoClass(typeof(DimAngularClass)), Guid("8011C184-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface DimAngular : IIcadDimAngular { }
    [ComImport, CoClass(typeof(DimDiametricClass)), Guid("8011C186-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface DimDiametric : IIcadDimDiametric { }
    [ComImport, CoClass(typeof(DimOrdinateClass)), Guid("8011C187-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface DimOrdinate : IIcadDimOrdinate { }
    [ComImport, CoClass(typeof(DimRadialClass)), Guid("8011C188-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface DimRadial : IIcadDimRadial { }
    [ComImport, CoClass(typeof(DimensionStylesClass)), Guid("8011C128-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface DimensionStyles : IIcadDimensionStyles { }
    /// <summary>
    /// Like Application, this interface joins the document's methods with its event interface.
    /// </summary>
    [ComImport, CoClass(typeof(DocumentClass)), Guid("8011C103-7E36-11D1-BC5A-0060089608A4")] public interface Document : IIcadDocument, _EIcadDocument_Event { }
    [ComImport, CoClass(typeof(DocumentsClass)), Guid("8011C102-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface Documents : IIcadDocuments { }
    [ComImport, CoClass(typeof(EllipseClass)), Guid("8011C16B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Ellipse : IIcadEllipse { }
    [ComImport, CoClass(typeof(EntityClass)), Guid("8011C18F-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Entity : IIcadEntity { }
    [ComImport, CoClass(typeof(ExternalReferenceClass)), Guid("8011C17F-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface ExternalReference : IIcadExternalReference { }
    [ComImport, CoClass(typeof(Face3DClass)), Guid("8011C162-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Face3D : IIcad3DFace { }
    [ComImport, CoClass(typeof(GroupClass)), Guid("9F882D97-F1D6-4A8A-993D-68D2D4E865A2"), DefaultMember("Handle")] public interface Group : IIcadGroup { }
    [ComImport, CoClass(typeof(GroupsClass)), Guid("3141C915-3408-43E6-8AD7-71C4B359842E"), DefaultMember("Item")] public interface Groups : IIcadGroups { }
    [ComImport, CoClass(typeof(HatchClass)), Guid("8011C16C-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Hatch : IIcadHatch { }
    [ComImport, CoClass(typeof(HyperlinkClass)), Guid("15719803-7425-11D2-9125-0060973D0DDE")] public interface Hyperlink : IIcadHyperlink { }
    [ComImport, CoClass(typeof(HyperlinksClass)), Guid("15719805-7425-11D2-9125-0060973D0DDE"), DefaultMember("Item")] public interface Hyperlinks : IIcadHyperlinks { }
    [ComImport, CoClass(typeof(ImageClass)), Guid("8011C175-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Image : IIcadImage { }
    [ComImport, CoClass(typeof(InfiniteLineClass)), Guid("8011C17E-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface InfiniteLine : IIcadInfiniteLine { }
    [ComImport, CoClass(typeof(LWPolylineClass)), Guid("8011C16E-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface LWPolyline : IIcadLightWeightPolyline { }
    [ComImport, CoClass(typeof(LayerClass)), Guid("8011C129-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Layer : IIcadLayer { }
    [ComImport, CoClass(typeof(LayersClass)), Guid("8011C12A-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface Layers : IIcadLayers { }
    [ComImport, CoClass(typeof(LayoutClass)), Guid("D5FA29D5-8C93-4C49-AB6D-8BA58B38224F"), DefaultMember("Handle")] public interface Layout : IIcadLayout { }
    [ComImport, CoClass(typeof(LayoutsClass)), Guid("FE47A53C-68D2-4AE1-94EA-1D4C9C76D374"), DefaultMember("Item")] public interface Layouts : IIcadLayouts { }
    [ComImport, CoClass(typeof(LeaderClass)), Guid("8011C16D-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Leader : IIcadLeader { }
    /// <summary>
    /// Library, Matrix and some others record no DefaultMember, so they have no default member to
    /// fall back on.
    /// </summary>
    [ComImport, CoClass(typeof(LibraryClass)), Guid("8011C106-7E36-11D1-BC5A-0060089608A4")] public interface Library : IIcadLibrary { }
    /// <summary>
    /// Line, Linetype, Linetypes, Spline, SummaryInfo, UserCoordSystems, Utility, View, Viewport
    /// and Viewports lack ComImport and a Guid, so new is not available on them.
    /// </summary>
    [CoClass(typeof(LineClass)), DefaultMember("Handle")] public interface Line : IIcadLine { }
    /// <summary>
    /// Unlike the other table items, Linetype records no DefaultMember.
    /// </summary>
    [CoClass(typeof(LinetypeClass))] public interface Linetype : IIcadLinetype { }
    [CoClass(typeof(LinetypesClass)), DefaultMember("Item")] public interface Linetypes : IIcadLinetypes { }
    [ComImport, CoClass(typeof(MTextClass)), Guid("8011C170-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface MText : IIcadMText { }
    [ComImport, CoClass(typeof(MatrixClass)), Guid("8011C109-7E36-11D1-BC5A-0060089608A4")] public interface Matrix : IIcadMatrix { }
    [ComImport, CoClass(typeof(ModelSpaceClass)), Guid("8011C160-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface ModelSpace : IIcadModelSpace { }
    [ComImport, CoClass(typeof(PViewportClass)), Guid("8011C174-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface PViewport : IIcadPViewport { }
    [ComImport, CoClass(typeof(PaperSpaceClass)), Guid("8011C161-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface PaperSpace : IIcadPaperSpace { }
    [ComImport, CoClass(typeof(PlotConfigurationClass)), Guid("537B163A-06B8-4E29-8EDE-778F27216BB6"), DefaultMember("Handle")] public interface PlotConfiguration : IIcadPlotConfiguration { }
    /// <summary>
    /// Although the name is plural, no DefaultMember is declared here, so no Item member is
    /// recorded as its default.
    /// </summary>
    [ComImport, CoClass(typeof(PlotConfigurationsClass)), Guid("D2AD54DD-B58B-48AB-96D1-22FB36ECE8A0")] public interface PlotConfigurations : IIcadPlotConfigurations { }
    [ComImport, CoClass(typeof(PlotManagerClass)), Guid("CFF8B8AB-354D-4265-991A-865AE71F7127")] public interface PlotManager : IIcadPlotManager { }
    [ComImport, CoClass(typeof(PlotPropertiesClass)), Guid("C728C654-E4FC-4811-A7F9-A27B849AC12D")] public interface PlotProperties : IIcadPlotProperties { }
    [ComImport, CoClass(typeof(PointEntityClass)), Guid("8011C171-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface PointEntity : IIcadPointEntity { }
    [ComImport, CoClass(typeof(PointsClass)), Guid("8011C10C-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface Points : IIcadPoints { }
    [ComImport, CoClass(typeof(PolyfaceMeshClass)), Guid("8011C183-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface PolyfaceMesh : IIcadPolyfaceMesh { }
    [ComImport, CoClass(typeof(PolygonMeshClass)), Guid("8011C173-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface PolygonMesh : IIcadPolygonMesh { }
    [ComImport, CoClass(typeof(PolylineClass)), Guid("8011C172-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Polyline : IIcadPolyline { }
    [ComImport, CoClass(typeof(Polyline3DClass)), Guid("8011C163-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Polyline3D : IIcad3DPoly { }
    [ComImport, CoClass(typeof(RayClass)), Guid("8011C176-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Ray : IIcadRay { }
    [ComImport, CoClass(typeof(RegionClass)), Guid("78B94964-5EDC-47CF-9DCA-8DE0B92AA344"), DefaultMember("Handle")] public interface Region : IIcadRegion { }
    [ComImport, CoClass(typeof(RegisteredApplicationClass)), Guid("8011C123-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface RegisteredApplication : IIcadRegisteredApplication { }
    [ComImport, CoClass(typeof(RegisteredApplicationsClass)), Guid("8011C124-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface RegisteredApplications : IIcadRegisteredApplications { }
    [ComImport, CoClass(typeof(SelectionSetClass)), Guid("8011C10A-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface SelectionSet : IIcadSelectionSet { }
    [ComImport, CoClass(typeof(SelectionSetsClass)), Guid("8011C10B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface SelectionSets : IIcadSelectionSets { }
    [ComImport, CoClass(typeof(ShapeClass)), Guid("8011C178-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Shape : IIcadShape { }
    [ComImport, CoClass(typeof(SolidClass)), Guid("8011C179-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Solid : IIcadSolid { }
    [ComImport, CoClass(typeof(Solid3DClass)), Guid("CD324125-FB2F-4AC6-8B65-DA3093F4F82B"), DefaultMember("Handle")] public interface Solid3D : IIcad3DSolid { }
    [CoClass(typeof(SplineClass)), DefaultMember("Handle")] public interface Spline : IIcadSpline { }
    [CoClass(typeof(SummaryInfoClass))] public interface SummaryInfo : IIcadSummaryInfo { }
    [ComImport, CoClass(typeof(TableClass)), Guid("8011C18B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Table : IIcadTable { }
    [ComImport, CoClass(typeof(TableStyleClass)), Guid("8011C135-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface TableStyle : IIcadTableStyle { }
    [ComImport, CoClass(typeof(TextClass)), Guid("8011C17B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Text : IIcadText { }
    [ComImport, CoClass(typeof(TextStyleClass)), Guid("8011C12D-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface TextStyle : IIcadTextStyle { }
    [ComImport, CoClass(typeof(TextStylesClass)), Guid("8011C12E-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface TextStyles : IIcadTextStyles { }
    [ComImport, CoClass(typeof(ToleranceClass)), Guid("8011C17C-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Tolerance : IIcadTolerance { }
    [ComImport, CoClass(typeof(TraceClass)), Guid("8011C17D-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface Trace : IIcadTrace { }
    [ComImport, CoClass(typeof(UserCoordSystemClass)), Guid("8011C12F-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle")] public interface UserCoordSystem : IIcadUserCoordSystem { }
    [CoClass(typeof(UserCoordSystemsClass)), DefaultMember("Item")] public interface UserCoordSystems : IIcadUserCoordSystems { }
    [CoClass(typeof(UtilityClass))] public interface Utility : IIcadUtility { }
    [CoClass(typeof(ViewClass)), DefaultMember("Handle")] public interface View : IIcadView { }
    [CoClass(typeof(ViewportClass)), DefaultMember("Handle")] public interface Viewport : IIcadViewport { }
    [CoClass(typeof(ViewportsClass)), DefaultMember("Item")] public interface Viewports : IIcadViewports { }

    /// <summary>
    /// Entity interfaces derive from IIcadEntity, so a BlockInsert, Circle, Line or Spline can be
    /// handled through one entity reference.
    /// </summary>
    [DefaultMember("Handle")] public interface IIcadBlockInsert : IIcadEntity { }
    /// <summary>
    /// Collection interfaces derive from the non-generic IEnumerable. foreach over them therefore
    /// yields items typed as object, and each item must be cast.
    /// </summary>
    [DefaultMember("Item")] public interface IIcadBlocks : IEnumerable { }
    [DefaultMember("Handle")] public interface IIcadCircle : IIcadEntity { }
    public interface IIcadDbItem { }
    [DefaultMember("Item")] public interface IIcadDictionaries : IEnumerable { }
    /// <summary>
    /// Dictionary is both a database item and enumerable, so it can be stored as an IIcadDbItem and
    /// also iterated.
    /// </summary>
    [DefaultMember("Handle")] public interface IIcadDictionary : IIcadDbItem, IEnumerable { }
    [DefaultMember("Handle")] public interface IIcadDim3PointAngular : IIcadDimension { }
    [DefaultMember("Handle")] public interface IIcadDimAligned : IIcadDimension { }
    [DefaultMember("Handle")] public interface IIcadLine : IIcadEntity { }
    /// <summary>
    /// MarshalAs attributes here only take effect when the interface is crossed through COM
    /// interop. Name is read-only and comes back as a BSTR.
    /// </summary>
    public interface IIcadLinetype : IIcadTableItem
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    [DefaultMember("Item")]
    public interface IIcadLinetypes : IEnumerable
    {
        /// <summary>
        /// Index travels as a VARIANT, so the declaration accepts any boxed value. The result is
        /// marshalled as an interface pointer and typed as Linetype.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        Linetype Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Count together with Item allows an indexed loop. This declaration does not fix the first
        /// valid index.
        /// </summary>
        int Count { get; }
    }
    [DefaultMember("Handle")] public interface IIcadSpline : IIcadEntity { }
    public interface IIcadSummaryInfo { }
    [DefaultMember("Item")] public interface IIcadUserCoordSystems : IEnumerable { }
    public interface IIcadUtility { }
    /// <summary>
    /// View and Viewport are table items rather than entities, but they still use Handle as their
    /// default member.
    /// </summary>
    [DefaultMember("Handle")] public interface IIcadView : IIcadTableItem { }
    [DefaultMember("Handle")] public interface IIcadViewport : IIcadTableItem { }
    [DefaultMember("Item")] public interface IIcadViewports : IEnumerable { }

    /// <summary>
    /// These interfaces declare no members, so a reference typed as one of them exposes nothing
    /// without a cast.
    /// </summary>
    public interface Point { }
    public interface Vector { }
    public interface color { }
    /// <summary>
    /// Block, Window and XRecord have ComImport and a Guid but no CoClass, so new cannot be used on
    /// them.
    /// </summary>
    [ComImport, Guid("8011C125-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item")] public interface Block : IIcadBlock { }
    [ComImport, Guid("8011C105-7E36-11D1-BC5A-0060089608A4")] public interface Window : IIcadWindow { }
    [ComImport, Guid("9A43F9A9-C9DD-4405-BEE4-F686DBAC05F2"), DefaultMember("Handle")] public interface XRecord : IIcadXRecord { }

    /// <summary>
    /// The single member gets the implicit value 0.
    /// </summary>
    public enum WhichViewport { vicActiveViewport }
    /// <summary>
    /// No named members are declared, so the only value available without a cast is
    /// default(WindowState), which is 0.
    /// </summary>
    public enum WindowState { }

    /// <summary>
    /// Preferences exposes Files, and each folder path setting is read and written through that
    /// object.
    /// </summary>
    public interface Preferences : IIcadPreferences { }
    public interface IIcadPreferences
    {
        /// <summary>
        /// Returns the file-path settings object, marshalled as an interface pointer.
        /// </summary>
        PreferencesFiles Files { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    public interface PreferencesFiles : IIcadPreferencesFiles { }
    public interface IIcadPreferencesFiles
    {
        /// <summary>
        /// Every path is a BSTR in both directions. Assigning a path passes the new string in, and
        /// reading a path returns a fresh string.
        /// </summary>
        string BlockFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string ColorBookPath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string DrawingFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string FontFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HelpFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string LogFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string PrintOutputPath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string PrintStylePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// This is a dispatch-only source interface: its events arrive as IDispatch calls. FHidden and
    /// FDispatchable hide it from browsers and mark it as callable through dispatch.
    /// </summary>
    [ComImport, Guid("8011C1D1-7E36-11D1-BC5A-0060089608A4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IcadWorkspaceEvents
    {
        void StartupApp();
        /// <summary>
        /// New, Open, Save and Close each hand the affected document to the handler.
        /// </summary>
        void New(Document a);
        void Open(Document a);
        void Save(Document a);
        void Close(Document a);
        /// <summary>
        /// BeforeExit is the one workspace event that returns a value to the sender.
        /// </summary>
        bool BeforeExit();
        void Exit();
        void AddinRun(string a);
        void Reinitialize();
        void BeginSave(string a);
        void EndSave(string a);
        void BeginCommand(string a);
        void EndCommand(string a);
        void BeginLisp(string a);
        void EndLisp();
        void LispCanceled();
        void SysVarChanged(string a);
        void AppActivate();
        void AppDeactivate();
        void NewDrawing();
        void BeginPlot(string a);
        void EndPlot(string a);
        void BeginModal();
        void EndModal();
        void BeginOpen(string a);
        void EndOpen(string a);
        void WindowMovedOrResized(int a, bool b);
        void WindowChanged(WindowState a);
        /// <summary>
        /// The flag is passed by ref here, but the matching delegate declares it out, so each
        /// handler has to assign it.
        /// </summary>
        void BeginQuit(ref bool a);
        /// <summary>
        /// The dropped item arrives as a string, and the flag comes back by ref in the same way as
        /// in BeginQuit.
        /// </summary>
        void BeginFileDrop(string a, ref bool b);
        void WindowFocusChanged(int a, bool b);
        void aWindowTitleChanged(int a, string b);
    }
    /// <summary>
    /// The interface declares no events of its own. ComEventInterface links it to the source
    /// interface and to _IcadWorkspaceEvents_EventProvider, whose finalizer unadvises the sinks
    /// still registered and releases the connection point.
    /// </summary>
    [ComEventInterface(typeof(_IcadWorkspaceEvents), typeof(_IcadWorkspaceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IcadWorkspaceEvents_Event { }
    /// <summary>
    /// One delegate is declared per event method, with the same parameters, except that ref
    /// parameters become out.
    /// </summary>
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_StartupAppEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_NewEventHandler(Document a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_OpenEventHandler(Document a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_SaveEventHandler(Document a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_CloseEventHandler(Document a);
    /// <summary>
    /// If several handlers are attached, invoking the multicast delegate returns only the last
    /// handler's bool. Earlier results are discarded.
    /// </summary>
    [ComVisible(false)] public delegate bool _IcadWorkspaceEvents_BeforeExitEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_ExitEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_AddinRunEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_ReinitializeEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginSaveEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndSaveEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginCommandEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndCommandEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginLispEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndLispEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_LispCanceledEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_SysVarChangedEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_AppActivateEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_AppDeactivateEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_NewDrawingEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginPlotEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndPlotEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginModalEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndModalEventHandler();
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginOpenEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_EndOpenEventHandler(string a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_WindowMovedOrResizedEventHandler(int a, bool b);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_WindowChangedEventHandler(WindowState a);
    /// <summary>
    /// Because a is out, a handler that does not assign a does not compile.
    /// </summary>
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginQuitEventHandler(out bool a);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_BeginFileDropEventHandler(string a, out bool b);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_WindowFocusChangedEventHandler(int a, bool b);
    [ComVisible(false)] public delegate void _IcadWorkspaceEvents_aWindowTitleChangedEventHandler(int a, string b);

    /// <summary>
    /// This is a plain managed interface with no ComImport, Guid or dispatch attributes. It lists
    /// the per-document events, and many of them mirror workspace events without a Document
    /// argument.
    /// </summary>
    public interface _EIcadDocument
    {
        void BeginSave(string a);
        void EndSave(string a);
        void BeginCommand(string a);
        void EndCommand(string a);
        void BeginLisp(string a);
        void EndLisp();
        void LispCanceled();
        void SelectionChanged();
        void OnActivate();
        void Deactivate();
        /// <summary>
        /// The right-click and double-click events pass their argument as an untyped object.
        /// </summary>
        void BeginRightClick(object a);
        void BeginDoubleClick(object a);
        void BeginPlot(string a);
        void EndPlot(string a);
        void WindowMovedOrResized(int a, bool b);
        /// <summary>
        /// WindowState is fully qualified here and refers to the same empty enum declared above.
        /// </summary>
        void WindowChanged(LanlaZa.WindowState a);
        void BeginClose();
        /// <summary>
        /// The flag is passed by ref, while its delegate declares it out.
        /// </summary>
        void BeginDocClose(ref bool a);
        void LayoutSwitched(string a);
        void ObjectModified(object a);
        void ObjectAdded(object a);
        /// <summary>
        /// An erased object is reported by a ulong value rather than by an object reference.
        /// </summary>
        void ObjectErased(ulong a);
    }
    /// <summary>
    /// Unlike the workspace event interface, this one has no ComEventInterface attribute, so no
    /// event provider is linked to it.
    /// </summary>
    public interface _EIcadDocument_Event { }
    /// <summary>
    /// These are document event delegates, one per method of _EIcadDocument.
    /// </summary>
    [ComVisible(false)] public delegate void _EIcadDocument_BeginSaveEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_EndSaveEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_BeginCommandEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_EndCommandEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_BeginLispEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_EndLispEventHandler();
    [ComVisible(false)] public delegate void _EIcadDocument_LispCanceledEventHandler();
    [ComVisible(false)] public delegate void _EIcadDocument_SelectionChangedEventHandler();
    [ComVisible(false)] public delegate void _EIcadDocument_OnActivateEventHandler();
    [ComVisible(false)] public delegate void _EIcadDocument_DeactivateEventHandler();
    [ComVisible(false)] public delegate void _EIcadDocument_BeginRightClickEventHandler(object a);
    [ComVisible(false)] public delegate void _EIcadDocument_BeginDoubleClickEventHandler(object a);
    [ComVisible(false)] public delegate void _EIcadDocument_BeginPlotEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_EndPlotEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_WindowMovedOrResizedEventHandler(int a, bool b);
    [ComVisible(false)] public delegate void _EIcadDocument_WindowChangedEventHandler(LanlaZa.WindowState a);
    [ComVisible(false)] public delegate void _EIcadDocument_BeginCloseEventHandler();
    /// <summary>
    /// Every handler must assign a before it returns.
    /// </summary>
    [ComVisible(false)] public delegate void _EIcadDocument_BeginDocCloseEventHandler(out bool a);
    [ComVisible(false)] public delegate void _EIcadDocument_LayoutSwitchedEventHandler(string a);
    [ComVisible(false)] public delegate void _EIcadDocument_ObjectModifiedEventHandler(object a);
    [ComVisible(false)] public delegate void _EIcadDocument_ObjectAddedEventHandler(object a);
    [ComVisible(false)] public delegate void _EIcadDocument_ObjectErasedEventHandler(ulong a);
}
