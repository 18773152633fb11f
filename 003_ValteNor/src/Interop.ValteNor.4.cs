/*
 * Declares two COM-imported wrapper classes with no managed method bodies: each call is forwarded
 * by the runtime's COM interop layer to the native object, with arguments and results converted as
 * the marshaling attributes state. The collection class can be indexed through its default member
 * and walked with foreach. Both classes expose the same object-level members under matching
 * dispatch ids and declare the same event source interface. No state is kept on the managed side.
 */
namespace ValteNor
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The SectionManager collection object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
    [DefaultMember("Item")]
    [Guid("CEA4E1AC-92AE-488A-813C-AE0C4DAA29D7")]
    public class AcadSectionManagerClass : IAcadSectionManager, AcadSectionManager, IAcadObjectEvents_Event, IEnumerable
    {
        /// <summary>
        /// Both out parameters are marshaled as VARIANTs, so the caller receives untyped objects
        /// and must inspect or cast them.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Flag 0x40 hides Erase in the type library, but it stays callable from managed code.
        /// </summary>
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 0x40)]
        public extern virtual void Erase();
        /// <summary>
        /// Dispatch id 0 together with DefaultMember("Item") makes this the default member, so
        /// indexer-style and late-bound access reach it. Index travels as a VARIANT, so the native
        /// object decides which kinds of value it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AcadSection Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Dispatch id -4 is the standard COM new-enumerator id. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 0x41)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AcadSection GetLiveSection();
        /// <summary>
        /// Both the base name and the result are marshaled as BSTR strings.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetUniqueSectionName([MarshalAs(UnmanagedType.BStr), In] string pBaseName);
    }

    /// <summary>
    /// Offers no enumeration or default member, unlike the collection class above.
    /// </summary>
    [Guid("AB52DC34-1EF0-4D3E-B46A-84701968A3CC")]
    [ComImport]
    [ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcadSectionSettingsClass : IAcadSectionSettings, AcadSectionSettings, IAcadObjectEvents_Event
    {
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AcadDictionary GetExtensionDictionary();
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 0x40)]
        public extern virtual void Erase();
        /// <summary>
        /// The enum argument is passed by value, and the result comes back as a COM interface.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IAcadSectionTypeSettings GetSectionTypeSettings([In] AcSectionType secType);
    }
}
