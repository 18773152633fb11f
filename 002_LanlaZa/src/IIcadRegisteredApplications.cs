/*
 * Declares the COM collection of registered applications, which can be enumerated with foreach,
 * extended by name through Add and indexed through its default Item member.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, DefaultMember("Item"), Guid("8011C124-7E36-11D1-BC5A-0060089608A4"), TypeLibType((short) 0x1050)]
    public interface IIcadRegisteredApplications : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides the inherited IEnumerable method so
        /// foreach binds here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        RegisteredApplication Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        RegisteredApplication Item([MarshalAs(UnmanagedType.Struct), In] object Index);
    }
}
