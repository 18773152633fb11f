/*
 * Declares runtime-callable wrappers that let managed code drive COM classes for a drawing
 * document, the collection of documents and an ellipse entity, plus one direction enumeration.
 * Each class is marked ComImport with a Guid, and each extern method is carried out by the runtime
 * forwarding the call to the COM object through the interfaces the class lists. The wrappers hold
 * no fields, so all state lives in the COM objects behind them. Parameters cross the boundary by
 * the marshaling given on each one: strings as BSTRs, object parameters as VARIANTs, and types
 * such as Point, SelectionSet or Matrix as interface pointers. Documents returns Document objects
 * from Add, Item and Open, and entity methods such as Copy, Mirror or ArrayPolar return further
 * wrapped entities or selection sets.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with the Guid makes new create the COM object by that class identifier, and
    /// FCanCreate records that the type library marks the class creatable. ClassInterfaceType.None
    /// generates no class interface, so members are reached through the implemented interfaces.
    /// ComSourceInterfaces names the outgoing event interface so the runtime can connect handlers
    /// subscribed through _EIcadDocument_Event; the name list ends in a double null as the
    /// attribute requires.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DCCEA499-B586-410B-9959-771731445D06")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanlaZa._EIcadDocument\0\0")]
    [ComImport]
    public class DocumentClass : IIcadDocument, Document, _EIcadDocument_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002003C)]
        public virtual extern void Activate();
        /// <summary>
        /// A managed bool is marshaled to the COM boolean type by the runtime's default rules for
        /// COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002003D)]
        public virtual extern void AuditInfo([In] bool FixError);
        /// <summary>
        /// Neither undo call takes arguments or keeps state in this wrapper; whatever grouping they
        /// form is held by the COM document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002003E)]
        public virtual extern void StartUndoMark();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002003F)]
        public virtual extern void EndUndoMark();
        /// <summary>
        /// C# default values are compiled into the caller, so Close() with no arguments sends
        /// SaveChanges as true along with the declared default File.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020040)]
        public virtual extern void Close([In] bool SaveChanges=true, [MarshalAs(UnmanagedType.BStr), In] string File="");
        /// <summary>
        /// An omitted SelectionSet is sent as a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020041)]
        public virtual extern void Export([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string Extension, [MarshalAs(UnmanagedType.Interface), In] SelectionSet SelectionSet=null);
        /// <summary>
        /// Calling with only FileName sends a null InsertionPoint and a ScaleFactor of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020042)]
        public virtual extern void Import([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint=null, [In] double ScaleFactor=1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020043)]
        public virtual extern void NewWindow();
        /// <summary>
        /// nCopies is a 16-bit short, so the largest count it can carry is 32767; the default is 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020044)]
        public virtual extern void PrintDrawing([In] short nCopies=1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020045)]
        public virtual extern void PrintPreview();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020046)]
        public virtual extern void Save();
        /// <summary>
        /// Omitting Version sends FileVersions.vicVersionR2007, fixed in the caller at compile
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020047)]
        public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In] string SaveFile, [In] FileVersions Version= FileVersions.vicVersionR2007);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020048)]
        public virtual extern void WBlock([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.Interface), In] SelectionSet SelectionSet, [MarshalAs(UnmanagedType.Interface), In] Point Origin=null);
        /// <summary>
        /// The returned VARIANT becomes a managed object such as a boxed number, a string or an
        /// array, and the caller has to cast it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020049)]
        public virtual extern object GetVariable([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Value goes out as a VARIANT whose type follows the managed value: a boxed int becomes
        /// VT_I4, a double VT_R8 and a string VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002004A)]
        public virtual extern void SetVariable([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Same VARIANT marshaling as GetVariable, addressed through a separate dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6002004B)]
        public virtual extern object GetLispVariable([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Same VARIANT marshaling as SetVariable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002004C)]
        public virtual extern void SetLispVariable([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// The result arrives as an IDispatch pointer, so the managed object can be cast to a
        /// specific interface such as Entity, which makes the runtime query the COM object for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002004D)]
        public virtual extern object HandleToObject([MarshalAs(UnmanagedType.BStr), In] string Handle);
        /// <summary>
        /// ComAliasName keeps the type library's ULONG_PTR name while the value is passed as a
        /// 64-bit ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002004E)]
        public virtual extern object ObjectIdToObject([In, ComAliasName("LanlaZa.ULONG_PTR")] ulong objectId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002004F)]
        public virtual extern object ObjectIdToObject32([In, ComAliasName("LanlaZa.ULONG_PTR")] ulong objectId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020050)]
        public virtual extern void PurgeAll();
        /// <summary>
        /// Omitting Viewports sends WhichViewport.vicActiveViewport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020051)]
        public virtual extern void Regen([In] WhichViewport Viewports=WhichViewport.vicActiveViewport);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020052)]
        public virtual extern void LoadShapeFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// With no In attribute, a by-value string still marshals in one direction only, as a BSTR
        /// to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020053)]
        public virtual extern void SendCommand([MarshalAs(UnmanagedType.BStr)] string command);
        /// <summary>
        /// These getters have no DispId here; the returned interface pointer is wrapped as the
        /// TextStyles or Linetypes interface.
        /// </summary>
        public virtual extern TextStyles TextStyles { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern Linetypes Linetypes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Wraps the document collection; DefaultMember("Item") lets languages with default members
    /// index the object directly, while C# calls Item explicitly. GetEnumerator uses DispId -4, the
    /// standard enumerator id, and the custom marshaler turns the returned COM enumerator into an
    /// IEnumerator so foreach works; TypeLibFunc(1) marks it restricted, which hides it from type
    /// library browsers.
    /// </summary>
    [Guid("8011C112-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DocumentsClass : IIcadDocuments, Documents, IEnumerable
    {
        // Methods
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The new document is returned as a Document interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        public virtual extern Document Add();
        /// <summary>
        /// Omitting AskSave sends true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        public virtual extern void CloseAll([In] bool AskSave=true);
        /// <summary>
        /// DispId 0 makes Item the default value member for late-bound callers. Index is a VARIANT,
        /// so the managed argument's type decides what is sent: 0 goes as VT_I4 and a string as
        /// VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern Document Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// ReadOnly defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020007)]
        public virtual extern Document Open([MarshalAs(UnmanagedType.BStr), In] string File, [In] bool ReadOnly=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        public virtual extern void SaveAll();
    }

    /// <summary>
    /// Members start at 1, so default(DrawingDirection), 0, matches no named member; an unassigned
    /// field or array slot of this type holds that unnamed value.
    /// </summary>
    public enum DrawingDirection
    {
        vicLeftToRight=1,
        vicRightToLeft=2,
        vicTopToBottom=3,
        vicBottomToTop=4
    }

    /// <summary>
    /// Wraps an ellipse entity; with no FCanCreate flag the type library does not mark it
    /// creatable. DefaultMember names Handle as the default member for late-bound languages.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8011C19B-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    [ComImport]
    public class EllipseClass : IIcadEllipse, Ellipse
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004)]
        public virtual extern ulong _handitem();
        /// <summary>
        /// TypeArray and DataArray are In/Out VARIANTs passed by reference, so the values the COM
        /// side writes into them are visible to the caller after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object DataArray);
        /// <summary>
        /// Managed arrays passed here become SAFEARRAYs inside the VARIANTs; a short[] for example
        /// goes as VT_ARRAY|VT_I2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects defaults to false; the copies come back as a SelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects=false);
        /// <summary>
        /// All six arguments are required: three integer counts, then three double gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000F)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// MinPoint and MaxPoint are In/Out interface references, so the corners the COM side sets
        /// are read from the caller's variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030012)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Interface), In, Out] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface), In, Out] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject marshals as IDispatch, so any COM-backed entity wrapper can be passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        public virtual extern Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is Optional with no default value; when omitted, the runtime sends
        /// Type.Missing, a VARIANT that signals a missing parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        public virtual extern Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), In, Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, and the resulting entity is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        public virtual extern Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy=true);
        /// <summary>
        /// Takes three points instead of two; MakeCopy also defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030017)]
        public virtual extern Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy=true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030018)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030019)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003001A)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003001B)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003001C)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003001D)]
        public virtual extern void Update();
        /// <summary>
        /// Returns the results as a SelectionSet, not a single entity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040015)]
        public virtual extern SelectionSet Offset([In] double Offset);
    }
}
