/*
 * Exposes a native collection of text styles as a .NET enumerable. Callers can add a style by
 * name, fetch one by index, read the count, or walk the collection with foreach.
 */
namespace LanlaZa {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;

    [TypeLibType(((short)(4176)))]
    [Guid("8011C12E-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Item")]
    [ComImport()]
    public interface IIcadTextStyles : IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM enumerator, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// DispId 0 makes Item the default member. Index crosses as a VARIANT, so the native
        /// collection decides which key kinds it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        int Count { get; }
    }
}
