/*
 * Declares the COM collection of selection sets, which creates a set under a given name through
 * Add, looks one up through the default Item member and supports foreach enumeration.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("8011C10B-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item"), TypeLibType((short) 0x1050), ComImport]
    public interface IIcadSelectionSets : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        SelectionSet Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// DispId 0 makes this the default member. Index is a VARIANT, so the accepted key types
        /// are decided by the server, not by this signature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        SelectionSet Item([MarshalAs(UnmanagedType.Struct), In] object Index);
    }
}
