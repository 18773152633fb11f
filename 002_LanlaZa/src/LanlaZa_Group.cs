/*
 * Declares two COM dual interfaces: IIcadGroups, a collection that creates and looks up Group
 * objects, and IIcadGroup, whose members read, append and remove its entities. Both implement
 * IEnumerable by returning the COM enumerator through a custom marshaler, so foreach works on
 * either. IIcadGroup repeats _handitem through GetExtensionDictionary with the same DispIds as the
 * entity interfaces. Its vtable order follows declaration order.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// DefaultMember("Item") pairs with DispId 0 on Item, the standard default-member id, so
    /// late-bound callers that ask for the default member reach Item.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("3141C915-3408-43E6-8AD7-71C4B359842E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIcadGroups : IEnumerable
    {
        // Methods
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Group Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index is a VARIANT, so the caller chooses its type. IIcadGroup.Item, by contrast,
        /// accepts only an int.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Group Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport, Guid("9F882D97-F1D6-4A8A-993D-68D2D4E865A2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Handle")]
    public interface IIcadGroup : IIcadDbItem, IEnumerable
    {
        // Methods
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Item([In] int Index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// enumerator returned here as an IEnumerator, which lets foreach walk the group.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Objects is a single input VARIANT rather than a typed list, so the caller decides what
        /// it holds. RemoveItems takes the same shape.
        /// </summary>
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        void AppendItems([In, MarshalAs(UnmanagedType.Struct)] object Objects);
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItems([In, MarshalAs(UnmanagedType.Struct)] object Objects);
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }
}
