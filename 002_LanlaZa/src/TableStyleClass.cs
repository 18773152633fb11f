/*
 * Declares a COM-imported class whose extern methods the runtime forwards to the native object
 * created from its Guid. It shares the object-level group with the other classes here, with the
 * same signatures and DispIds: handle, extended data, delete and extension dictionary. On top of
 * that it adds members keyed by an IcRowType value, for reading and writing a text height and
 * reading a text style string.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// Creating this class with new creates the registered COM object. Callers see its methods only
    /// through IIcadTableStyle and TableStyle, since no class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8011C155-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    [ComImport]
    public class TableStyleClass : IIcadTableStyle, TableStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object DataArray);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object TypeArray, [In][MarshalAs(UnmanagedType.Struct)] object DataArray);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();


        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();


        /// <summary>
        /// GetTextHeight and SetTextHeight take the same IcRowType key; one returns a double and
        /// the other sends one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610874880)]
        public virtual extern double GetTextHeight([In] IcRowType RowType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610874881)]
        public virtual extern void SetTextHeight([In] IcRowType RowType, [In] double Height);

        /// <summary>
        /// Returns a BSTR converted to a managed string for the given IcRowType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610874882)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextStyle([In] IcRowType RowType);
    }
}
