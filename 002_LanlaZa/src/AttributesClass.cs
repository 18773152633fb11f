/*
 * Wraps a COM collection of Attribute objects. foreach works through GetEnumerator, whose COM
 * enumerator a custom marshaler converts, and Item returns single entries.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    [ComImport]
    [Guid("8011C1B2-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class AttributesClass : IIcadAttributes, Attributes, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID; FRestricted hides the member from
        /// type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member; Index is passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Attribute Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
