/*
 * Wraps a native COM collection: Add takes a name and returns a Group, Item returns a Group for an
 * index, and GetEnumerator lets foreach walk the elements, all through forwarded extern stubs.
 */
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// DefaultMember Item matches Item's DispId 0 (DISPID_VALUE), so late-bound indexing such as
    /// groups(x) reaches Item.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D8BB979A-AA3A-47B9-BC1D-6EBAB72EEFC2")]
    [System.Runtime.InteropServices.ClassInterface((short) 0)]
    [System.Reflection.DefaultMember("Item")]
    public class GroupsClass : IIcadGroups, Groups, System.Collections.IEnumerable
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Name is sent as a BSTR; the new Group comes back as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Group Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Index crosses as a VARIANT, so the caller chooses its type and the native side
        /// interprets it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Group Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object Index);
    }
}
