/*
 * Declares a COM-imported class for summary information whose custom entries are key/value string
 * pairs, reachable by key or by position. Each method is an extern InternalCall forwarded to the
 * COM object named by the Guid, so no data is kept on the managed side.
 */
namespace LanlaZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("8011C1C8-7E36-11D1-BC5A-0060089608A4")]
    public class SummaryInfoClass : IIcadSummaryInfo, SummaryInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void AddCustomInfo([MarshalAs(UnmanagedType.BStr), In] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Key and value come back as out BSTRs. The interop marshaler turns the callee-allocated
        /// strings into managed strings and frees the native copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void GetCustomByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern int NumCustomInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        public virtual extern void RemoveCustomByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        public virtual extern void RemoveCustomByKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        /// <summary>
        /// Takes both a new key and a new value, so the entry at Index can be renamed as well as
        /// given a new value.
        /// </summary>
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Key, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string Value);
    }
}
