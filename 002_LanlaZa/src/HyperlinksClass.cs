/*
 * Wraps a COM hyperlink collection so managed code can index it, walk it with foreach, add entries
 * and delete them. Every call is forwarded by the runtime to the COM object.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("15719806-7425-11D2-9125-0060973D0DDE"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    public class HyperlinksClass : IIcadHyperlinks, Hyperlinks, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks this as the COM new-enumerator member. The custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator, which is what lets foreach walk the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Name is required and goes as a BSTR; Description and NamedLocation are optional VARIANTs
        /// that callers may leave out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Hyperlink Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Description, [Optional, In, MarshalAs(UnmanagedType.Struct)] object NamedLocation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Hyperlink Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void DeleteItem([In, MarshalAs(UnmanagedType.Interface)] Hyperlink pItemToDel);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveInformationToEntity();
    }
}
