/*
 * Declares managed bindings to a COM type library so .NET code can call objects that live in a
 * native host: one coclass, several dual interfaces, and enums whose numbers cross the boundary.
 * No member has a managed body. The runtime supplies each call, marshals arguments as the
 * MarshalAs attributes say, and dispatches by DispId, so those numbers and the GUIDs must match
 * the type library exactly. ImageClass and IIcadXRecord share the same DispIds for _handitem,
 * GetXData, SetXData, Delete and GetExtensionDictionary. Enum values travel as integers, so
 * callers depend on the declared numbers, not on declaration order.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport ties this class to the COM object registered under the GUID, and
    /// ClassInterfaceType.None means callers reach it only through the implemented interfaces.
    /// DefaultMember names Handle as what a late-bound caller gets when no member is named.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Handle"), Guid("8011C1A5-7E36-11D1-BC5A-0060089608A4")]
    public class ImageClass : IIcadImage, Image
    {
        /// <summary>
        /// The resulting objects come back as a SelectionSet interface pointer. RotateObjects
        /// defaults to false; the C# compiler writes that default into each call site, so changing
        /// it here does not affect already compiled callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000E)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        /// <summary>
        /// The three ints and three doubles are passed by value in the listed order, so swapping
        /// two counts or two gaps still compiles but sends different values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000F)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        /// <summary>
        /// ComAliasName keeps the type library's ULONG_PTR alias on the returned ulong for tools
        /// that read it. DispId 0x60010004 is the same one IIcadXRecord uses for this member.
        /// </summary>
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010004)]
        public virtual extern ulong _handitem();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper that the caller
        /// then holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010007)]
        public virtual extern void Delete();
        /// <summary>
        /// BlockName is Optional and marshaled as a VARIANT. When the caller leaves it out, the
        /// runtime passes a missing-parameter VARIANT rather than null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both Points are [In, Out] by ref, so the caller's variables go in and may be replaced by
        /// the wrappers the native side writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010009)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// AppName is sent as a BSTR, while TypeArray and DataArray are ref VARIANTs. On return
        /// they hold whatever the native side wrote, boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshaled as an IDispatch pointer, so the argument must be a COM
        /// object that exposes IDispatch. Option travels as its enum integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// MakeCopy defaults to true here, unlike RotateObjects in ArrayPolar.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001A)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001B)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Both arrays go in by value as VARIANTs, so unlike GetXData nothing is written back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// The parameter shares the name Matrix with its type; C# resolves the attribute and type
        /// uses without ambiguity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001C)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001D)]
        public virtual extern void Update();
    }

    /// <summary>
    /// For a ComImport interface, declaration order fixes vtable slots, so inserting or reordering
    /// members misroutes early-bound calls. FNonExtensible says no members are added at run time
    /// through IDispatch, and InterfaceIsDual allows both vtable and IDispatch calls.
    /// </summary>
    [ComImport, Guid("22F8B2B5-830D-411B-8868-2015D4E4A1BC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcadVstaIntegration
    {
        /// <summary>
        /// The host Application is passed as an interface pointer and both strings as BSTRs.
        /// </summary>
        [DispId(0x60010000)]
        void InitVSTA([In, MarshalAs(UnmanagedType.Interface)] Application pApp, [In, MarshalAs(UnmanagedType.BStr)] string Version, [In, MarshalAs(UnmanagedType.BStr)] string regNode);
        [DispId(0x60010001)]
        void QuitVSTA();
        [DispId(0x60010002)]
        void ShowVSTAManager();
        [DispId(0x60010003)]
        void ShowIDE();
        /// <summary>
        /// Nothing is returned. A failing HRESULT from the native side reaches managed callers as
        /// an exception.
        /// </summary>
        [DispId(0x60010004)]
        void LoadDotnetDll([In, MarshalAs(UnmanagedType.BStr)] string dllName, [In, MarshalAs(UnmanagedType.BStr)] string methodName);
        [DispId(0x60010005)]
        void UnloadDotnetDll([In, MarshalAs(UnmanagedType.BStr)] string dllName);
        [DispId(0x60010006)]
        void OnNewDocument([In, MarshalAs(UnmanagedType.Interface)] Document pDoc);
        [DispId(0x60010007)]
        void OnOpenDocument([In, MarshalAs(UnmanagedType.Interface)] Document pDoc);
        [DispId(0x60010008)]
        void OnSaveDocument([In, MarshalAs(UnmanagedType.Interface)] Document pDoc);
        [DispId(0x60010009)]
        void OnCloseDocument([In, MarshalAs(UnmanagedType.Interface)] Document pDoc);
    }

    /// <summary>
    /// FHidden hides this interface from object browsers; it is still callable through vtable or
    /// IDispatch.
    /// </summary>
    [ComImport, Guid("8011C105-7E36-11D1-BC5A-0060089608A4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcadWindow
    {
        [DispId(0x60010009)]
        void Activate();
        [DispId(0x6001000A)]
        void Close();
        /// <summary>
        /// The four ints are [In, Out] by ref, so the current values are sent and then overwritten.
        /// The parameter order matches SetWindowRect.
        /// </summary>
        [DispId(0x6001000B)]
        void GetWindowRect([In, Out] ref int Left, [In, Out] ref int Top, [In, Out] ref int Width, [In, Out] ref int Height);
        [DispId(0x6001000C)]
        void SetWindowRect([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        [DispId(0x6001000D)]
        void Scroll([In] ScrollFlagsX FlagsX, [In] ScrollFlagsY FlagsY);
    }

    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("8011C104-7E36-11D1-BC5A-0060089608A4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcadWindows : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the native enumerator into a
        /// managed IEnumerator so foreach works, and the assembly named in MarshalType must load
        /// for that to succeed. FRestricted hides the member from scripting clients.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60010004)]
        Window Add();
        [DispId(0x60010005)]
        void Arrange([In] ArrangeStyle Style);
        [DispId(0x60010006)]
        void CloseAll();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Window Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// A derived ComImport interface must redeclare its base members to keep vtable order, so these
    /// five use new with the same DispIds ImageClass uses.
    /// </summary>
    [ComImport, DefaultMember("Handle"), Guid("9A43F9A9-C9DD-4405-BEE4-F686DBAC05F2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcadXRecord : IIcadDbItem
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [DispId(0x60010004)]
        new ulong _handitem();
        [DispId(0x60010005)]
        new void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60010006)]
        new void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60010007)]
        new void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60010009)]
        new Dictionary GetExtensionDictionary();
        /// <summary>
        /// Both parameters are out VARIANTs, so nothing is sent in; SetXRecordData is the in-only
        /// counterpart.
        /// </summary>
        [DispId(0x60020002)]
        void GetXRecordData([MarshalAs(UnmanagedType.Struct)] out object XRecordDataType, [MarshalAs(UnmanagedType.Struct)] out object XRecordDataValue);
        [DispId(0x60020003)]
        void SetXRecordData([In, MarshalAs(UnmanagedType.Struct)] object XRecordDataType, [In, MarshalAs(UnmanagedType.Struct)] object XRecordDataValue);
    }

    /// <summary>
    /// No explicit values, so these are 0, 1 and 2 in declaration order, and reordering them
    /// changes the numbers sent.
    /// </summary>
    public enum IcBooleanType
    {
        vicUnion,
        vicIntersection,
        vicSubtraction
    }

    /// <summary>
    /// Values are explicit and not in declaration order; within 0xc0 to 0xc5, 0xc4 has no member.
    /// </summary>
    public enum IcColorMethod
    {
        vicColorMethodByACI = 0xc3,
        vicColorMethodByBlock = 0xc1,
        vicColorMethodByLayer = 0xc0,
        vicColorMethodByRGB = 0xc2,
        vicColorMethodForeground = 0xc5
    }

    /// <summary>
    /// vicGradientObject is listed first but is 1, so casting relies on the numbers, not the order.
    /// </summary>
    public enum IcHatchObjectType
    {
        vicGradientObject = 1,
        vicHatchObject = 0
    }

    /// <summary>
    /// Each numbered member's value equals the digits in its name, written in hex for some; for
    /// example, vicLnWt018 is 0x12, which is 18, and vicLnWt211 is 0xd3, which is 211.
    /// </summary>
    public enum IcLineWeight
    {
        vicLnWt000 = 0,
        vicLnWt005 = 5,
        vicLnWt009 = 9,
        vicLnWt013 = 13,
        vicLnWt015 = 15,
        vicLnWt018 = 0x12,
        vicLnWt020 = 20,
        vicLnWt025 = 0x19,
        vicLnWt030 = 30,
        vicLnWt035 = 0x23,
        vicLnWt040 = 40,
        vicLnWt050 = 50,
        vicLnWt053 = 0x35,
        vicLnWt060 = 60,
        vicLnWt070 = 70,
        vicLnWt080 = 80,
        vicLnWt090 = 90,
        vicLnWt100 = 100,
        vicLnWt106 = 0x6a,
        vicLnWt120 = 120,
        vicLnWt140 = 140,
        vicLnWt158 = 0x9e,
        vicLnWt200 = 200,
        vicLnWt211 = 0xd3,
        /// <summary>
        /// The three By values are the only negative ones, so they never collide with a numbered
        /// weight.
        /// </summary>
        vicLnWtByBlock = -2,
        vicLnWtByLayer = -1,
        vicLnWtByLwDefault = -3
    }

    public enum IcPlotPaperUnits
    {
        vicInches = 0,
        vicMillimeters = 1
    }

    /// <summary>
    /// The value is the name's degrees divided by 90; for example, vic270degrees is 3.
    /// </summary>
    public enum IcPlotRotation
    {
        vic0degrees = 0,
        vic180degrees = 2,
        vic270degrees = 3,
        vic90degrees = 1
    }

    /// <summary>
    /// Members are sorted by name, not value. The names ending in i take 1 to 15, the others take
    /// 16 to 32, and vicToFit is 0; for example, vic1_10 is 0x14, which is 20.
    /// </summary>
    public enum IcPlotScale
    {
        vic1_1 = 0x10,
        vic1_10 = 20,
        vic1_100 = 0x1a,
        vic1_128i = 1,
        vic1_16 = 0x15,
        vic1_16i = 4,
        vic1_1i = 12,
        vic1_2 = 0x11,
        vic1_20 = 0x16,
        vic1_2i = 10,
        vic1_30 = 0x17,
        vic1_32i = 3,
        vic1_4 = 0x12,
        vic1_40 = 0x18,
        vic1_4i = 8,
        vic1_50 = 0x19,
        vic1_64i = 2,
        vic1_8 = 0x13,
        vic1_8i = 6,
        vic1i_1i = 15,
        vic10_1 = 30,
        vic100_1 = 31,
        vic1000_1 = 32,
        vic2_1 = 0x1b,
        vic3_16i = 7,
        vic3_1i = 13,
        vic3_32i = 5,
        vic3_4i = 11,
        vic3_8i = 9,
        vic4_1 = 0x1c,
        vic6_1i = 14,
        vic8_1 = 0x1d,
        vicToFit = 0
    }

    public enum IcPlotType
    {
        vicDisplay = 0,
        vicExtents = 1,
        /// <summary>
        /// vicLayout is 5 although it is listed third, after the 0 to 2 entries.
        /// </summary>
        vicLayout = 5,
        vicLimits = 2,
        vicView = 3,
        vicWindow = 4
    }

    public enum IcRowType
    {
        vicDataRow = 1,
        vicHeaderRow = 2,
        vicTitleRow = 3,
        /// <summary>
        /// vicUnknownRow is 0, so it is the value of default(IcRowType) and of any unset field of
        /// this type.
        /// </summary>
        vicUnknownRow = 0
    }
}
