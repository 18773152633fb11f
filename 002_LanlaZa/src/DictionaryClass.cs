/*
 * Lets managed code create and call a COM object that keeps named entries. new asks COM for the
 * class whose CLSID is in the Guid attribute. Each extern member has a runtime-supplied body that
 * forwards the call to that object, converting arguments as the MarshalAs attributes state and
 * turning a failing HRESULT into an exception. No managed state is kept, so every entry lives in
 * the COM object and is reached only through these calls, and GetEnumerator lets foreach walk
 * them.
 */
namespace LanlaZa
{
    /// <summary>
    /// ComImport makes the runtime activate the object through COM instead of looking for managed
    /// bodies. ClassInterfaceType.None adds no class interface, so calls reach the object only
    /// through the listed interfaces. DefaultMember names Handle as what late-bound callers get
    /// when they name no member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMember("Handle")]
    [global::System.Runtime.InteropServices.Guid("2069B4AF-8A5D-4C5C-9143-70F268F8975F")]
    public class DictionaryClass : global::LanlaZa.IIcadDictionary, global::LanlaZa.Dictionary, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The type library declares the result as ULONG_PTR; it surfaces here as ulong, and the
        /// alias keeps the ULONG_PTR name visible to tools that read it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern ulong _handitem();
        
        /// <summary>
        /// TypeArray and DataArray are in-out VARIANTs: what the caller puts in goes to the COM
        /// object, and on return both variables are overwritten with what it writes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void GetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
        
        /// <summary>
        /// Both values go in as VARIANTs and, unlike GetXData, are not written back; the managed
        /// side checks neither, so any rejection comes from the COM object as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void SetXData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
        
        /// <summary>
        /// The wrapper keeps its COM reference after this call, so later calls on the same variable
        /// still go to the same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The result comes back through the Dictionary interface, one of those DictionaryClass
        /// implements, wrapped in a runtime-callable wrapper.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern global::LanlaZa.Dictionary GetExtensionDictionary();
        
        /// <summary>
        /// Keyword and ObjectName go as BSTRs, a null string as a null BSTR; the result is an
        /// IDispatch pointer typed as object, so callers cast it or use dynamic to reach its
        /// members.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern object AddObject([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Keyword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ObjectName);
        
        /// <summary>
        /// pObject goes as IDispatch, so a managed object that is not a COM object is exposed
        /// through a COM-callable wrapper; the BSTR result becomes a managed string.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern string GetName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObject);
        
        /// <summary>
        /// Name goes as a BSTR; a lookup the COM object rejects arrives as an exception, while a
        /// null pointer it returns arrives as null.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809348)]
        public virtual extern object GetObject([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// As with GetObject, the name goes as a BSTR and the result comes back as IDispatch typed
        /// object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        public virtual extern object Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Both parameters are strings in the order OldName, NewName, so swapping them at a call
        /// site still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        public virtual extern void Rename([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OldName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NewName);
        
        /// <summary>
        /// Nothing is returned, so a caller learns of failure only through an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        public virtual extern void Replace([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OldName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObj);
        
        /// <summary>
        /// Index is a VARIANT, so an int, a string or any other value that marshals to one can be
        /// given; how each kind is read is up to the COM object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809352)]
        public virtual extern object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard id for a collection's enumerator, and
        /// FRestricted keeps macro languages from listing it. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, so foreach yields each entry as object; the marshaler
        /// name is one assembly-qualified type name split across string literals.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The result comes back through the XRecord interface rather than IDispatch, so callers
        /// get typed members without a cast.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        public virtual extern global::LanlaZa.XRecord AddXRecord([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Keyword);
    }
}
