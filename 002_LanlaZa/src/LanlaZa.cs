/*
 * Declares managed views of COM interfaces for a document, a document collection and an ellipse
 * entity, so .NET code can call a COM server through runtime callable wrappers. The collection
 * interface hands out Document objects through Add, Open, Item and enumeration, and callers then
 * invoke document and entity methods on the returned COM objects. Nothing is stored on the managed
 * side: each call is forwarded to the COM object, with strings marshaled as BSTRs and object
 * parameters as VARIANTs.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport without an InterfaceType attribute defaults to a dual interface, so the runtime
    /// calls members through vtable slots in declaration order. Inserting, removing or reordering
    /// members here shifts every later slot and sends calls to the wrong server method. The DispId
    /// values serve late-bound IDispatch callers and must stay as they are.
    /// </summary>
    [Guid("8011C103-7E36-11D1-BC5A-0060089608A4"), TypeLibType(0x1050), ComImport]
    public interface IIcadDocument
    {
        [DispId(0x6002003c)]
        void Activate();
        [DispId(0x6002003d)]
        void AuditInfo([In] bool FixError);
        [DispId(0x6002003e)]
        void StartUndoMark();
        [DispId(0x6002003f)]
        void EndUndoMark();
        [DispId(0x60020040)]
        void Close([In] bool SaveChanges = true, [In, MarshalAs(UnmanagedType.BStr)] string File = "");
        [DispId(0x60020041)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Extension, [In, MarshalAs(UnmanagedType.Interface)] SelectionSet SelectionSet = null);
        [DispId(0x60020042)]
        void Import([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint = null, [In] double ScaleFactor = 1.0);
        [DispId(0x60020043)]
        void NewWindow();
        [DispId(0x60020044)]
        void PrintDrawing([In] short nCopies = 1);
        [DispId(0x60020045)]
        void PrintPreview();
        [DispId(0x60020046)]
        void Save();
        [DispId(0x60020047)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string SaveFile, [In] FileVersions Version = FileVersions.vicVersionR2007);
        [DispId(0x60020048)]
        void WBlock([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] SelectionSet SelectionSet, [In, MarshalAs(UnmanagedType.Interface)] Point Origin = null);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020049)]
        object GetVariable([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x6002004a)]
        void SetVariable([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x6002004b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLispVariable([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x6002004c)]
        void SetLispVariable([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002004d)]
        object HandleToObject([In, MarshalAs(UnmanagedType.BStr)] string Handle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002004e)]
        object ObjectIdToObject([In, ComAliasName("LanlaZa.ULONG_PTR")] ulong objectId);
        [DispId(0x6002004f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ObjectIdToObject32([In, ComAliasName("LanlaZa.ULONG_PTR")] ulong objectId);
        [DispId(0x60020050)]
        void PurgeAll();
        [DispId(0x60020051)]
        void Regen([In] WhichViewport Viewports = WhichViewport.vicActiveViewport);
        [DispId(0x60020052)]
        void LoadShapeFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x60020053)]
        void SendCommand([MarshalAs(UnmanagedType.BStr)] string command);
        /// <summary>
        /// These properties have no DispId but still take the next vtable slots after SendCommand,
        /// so their position matters as much as that of the methods.
        /// </summary>
        TextStyles TextStyles { [return: MarshalAs(UnmanagedType.Interface)] get; }
        Linetypes Linetypes { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("8011C102-7E36-11D1-BC5A-0060089608A4"), TypeLibType(0x1050), DefaultMember("Item"), ComImport]
    public interface IIcadDocuments : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the enumerator
        /// returned by the server as an IEnumerator, which lets foreach iterate the collection
        /// directly.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        Document Add();
        [DispId(0x60020005)]
        void CloseAll([In] bool AskSave = true);
        /// <summary>
        /// Item is the DefaultMember, so COM clients that use default-member access reach it. Index
        /// travels as a VARIANT, which means any boxed value can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open([In, MarshalAs(UnmanagedType.BStr)] string File, [In] bool ReadOnly = false);
        [DispId(0x60020008)]
        void SaveAll();
    }

    /// <summary>
    /// Members are listed again here because a ComImport interface's vtable is built only from the
    /// members it declares itself. Keep their order and DispIds consistent with the server's
    /// ellipse interface.
    /// </summary>
    [Guid("8011C16B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), TypeLibType(0x1050), ComImport]
    public interface IIcadEllipse : IIcadEntity
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60020004)]
        ulong _handitem();
        /// <summary>
        /// Both arrays are in/out: the caller passes variables by ref, and after the call they hold
        /// whatever the server wrote, unboxed from VARIANTs.
        /// </summary>
        [DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Both arrays are passed boxed as object, so their element types are checked by the
        /// server, not by the compiler.
        /// </summary>
        [DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007)]
        void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        Dictionary GetExtensionDictionary();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000e)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        Entity Copy();
        [DispId(0x60030011)]
        void Erase();
        /// <summary>
        /// Both points are passed by ref in and out, so the variables may refer to new Point
        /// objects after the call returns.
        /// </summary>
        [DispId(0x60030012)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013)]
        void Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is optional without a default, so a C# caller that omits it passes
        /// Type.Missing. That value reaches the server as a missing-parameter VARIANT, not as null.
        /// </summary>
        [DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [Optional, MarshalAs(UnmanagedType.Struct), In] object BlockName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [DispId(0x60030018)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6003001a)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6003001b)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(0x6003001c)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6003001d)]
        void Update();
        [DispId(0x60040015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet Offset([In] double Offset);
    }
}
