/*
 * Declares the COM interface .NET code uses to work with a text-style table record. Through it,
 * code reads the style's name, reads and writes its font file and height, and handles extended
 * data and the extension dictionary. The runtime forwards each call to the native object.
 */
namespace LanlaZa {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TypeLibType(((short)(4176)))]
    [DefaultMember("Handle")]
    [Guid("8011C12D-7E36-11D1-BC5A-0060089608A4")]
    [ComImport()]
    public interface IIcadTextStyle : IIcadTableItem
    {
        /// <summary>
        /// In a ComImport interface, members map to COM slots in declaration order, so reordering,
        /// adding or removing one here misroutes every call after it.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        /// <summary>
        /// Both arrays cross as VARIANTs by reference, so on return the caller's variables hold
        /// whatever the native side wrote into them.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// Name has only a getter, so this interface cannot rename the style.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string FontFile { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        double Height { get; [param: In] set; }
    }
}
