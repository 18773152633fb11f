/*
 * Declares the COM interface of a registered-application table item, exposing only object-level
 * members: handle, xdata, deletion and extension dictionary, each forwarded to the native object.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Slots are bound by position, so these members must stay in this order and match the native
    /// vtable of the table item.
    /// </summary>
    [ComImport, Guid("8011C123-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), TypeLibType((short) 0x1050)]
    public interface IIcadRegisteredApplication : IIcadTableItem
    {
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        ulong _handitem();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object DataArray);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        Dictionary GetExtensionDictionary();
    }
}
