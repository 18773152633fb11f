/*
 * Declares managed views of COM components that write and page DWF files, browse, audit and
 * recover drawings, export SVG, bitmap and 3D DWF output, import DWF, move object data to and from
 * buffers, and build transmittal packages from a graph of files. None of these types holds managed
 * logic; every call goes through the runtime's COM interop. The interop layer marshals strings as
 * BSTR, object parameters as VARIANT and interface parameters as COM pointers, and binds each
 * member by vtable position or dispatch ID. Each ...Class type lets managed code create the
 * component named by its GUID with new and call it directly. The enums supply the numeric codes
 * passed to those calls, and OdSaveAsType gives several names to one number, so turning such a
 * number back into text can yield any of its names.
 */
namespace SeltevelApp
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable (0x1000) plus FDual (0x40), and with no InterfaceType
    /// attribute the runtime treats the interface as dual. Early-bound calls therefore go through
    /// the vtable in declaration order, and inserting, removing or reordering members shifts every
    /// later slot onto a different native method. The DispId values serve only late-bound IDispatch
    /// callers. WriteFile's OdDwfFormat and OdDwfVersion arguments cross as their plain numbers,
    /// AddPage returns an int from the component, and RemovePage takes its index as a VARIANT.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("8F2A46C2-4D8A-46D5-8BBE-B06A4027BE10")]
    [ComImport()]
    public interface IOdaDwfTemplate
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="FileName">Type: System.String</param>
        /// <param name="FileType">Type: SeltevelApp.OdDwfFormat</param>
        /// <param name="version">Type: SeltevelApp.OdDwfVersion</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WriteFile([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [In()] OdDwfFormat FileType, [In()] OdDwfVersion version);
        
        /// <param name="LayoutName">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int AddPage([MarshalAs(UnmanagedType.BStr)] [In()] string LayoutName);
        
        /// <param name="Index">Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RemovePage([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        /// <summary>
        /// No arguments and no result. Because PreserveSig is not set, a failing HRESULT from the
        /// component reaches the caller as a thrown exception instead of a return code, and the
        /// same holds for every member in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void RemoveAllPages();
    }
    
    /// <summary>
    /// BrowseForOpenFileName answers through its two ref parameters: bOk crosses as a VARIANT_BOOL
    /// and FileName as a BSTR that the component may replace, so both are read back after the call.
    /// OriginalFileType writes into a ref object, so the caller passes a variable and reads the
    /// boxed VARIANT afterwards. Recover returns an AcadDocument pointer wrapped for managed use,
    /// and its optional Password crosses as a VARIANT.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("E789E253-BEDC-44FF-B228-AD3A17D9AB3A")]
    [ComImport()]
    public interface IOdaHostApp
    {
        
        /// <param name="rootFolder">Type: System.String</param>
        /// <param name="fileFilter">Type: System.String</param>
        /// <param name="bOk">Type: System.Boolean ref</param>
        /// <param name="FileName">Type: System.String ref</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void BrowseForOpenFileName([MarshalAs(UnmanagedType.BStr)] string rootFolder, [MarshalAs(UnmanagedType.BStr)] string fileFilter, ref bool bOk, [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        
        /// <param name="pDoc">Type: SeltevelApp.AcadDocument</param>
        /// <param name="bFixErrors">Type: System.Boolean</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AuditDatabase([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, bool bFixErrors);
        
        /// <param name="pDoc">Type: SeltevelApp.AcadDocument</param>
        /// <param name="FileType">Type: System.Object ref</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OriginalFileType([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, [MarshalAs(UnmanagedType.Struct)] ref object FileType);
        
        /// <param name="FileName">Type: System.String</param>
        /// <param name="Password">Optional Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDocument Recover([MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object Password);
    }
    
    /// <summary>
    /// COM interfaces declared in .NET do not inherit the base interface's vtable layout. For that
    /// reason the four members of IOdaHostApp are declared again here, in the same order, to fill
    /// the leading slots after IDispatch. The C# inheritance only lets an IOdaHostApp2 reference be
    /// used where IOdaHostApp is expected. A change to the base list must be mirrored here, and any
    /// member added here must follow these four.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("CFE29DD1-2A1B-49F9-853E-11918A789C6D")]
    [ComImport()]
    public interface IOdaHostApp2 : IOdaHostApp
    {
        
        /// <param name="rootFolder">Type: System.String</param>
        /// <param name="fileFilter">Type: System.String</param>
        /// <param name="bOk">Type: System.Boolean ref</param>
        /// <param name="FileName">Type: System.String ref</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void BrowseForOpenFileName([MarshalAs(UnmanagedType.BStr)] string rootFolder, [MarshalAs(UnmanagedType.BStr)] string fileFilter, ref bool bOk, [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        
        /// <param name="pDoc">Type: SeltevelApp.AcadDocument</param>
        /// <param name="bFixErrors">Type: System.Boolean</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AuditDatabase([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, bool bFixErrors);
        
        /// <param name="pDoc">Type: SeltevelApp.AcadDocument</param>
        /// <param name="FileType">Type: System.Object ref</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OriginalFileType([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, [MarshalAs(UnmanagedType.Struct)] ref object FileType);
        
        /// <param name="FileName">Type: System.String</param>
        /// <param name="Password">Optional Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDocument Recover([MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object Password);
    }
    
    /// <summary>
    /// TypeLibType 4288 adds FNonExtensible (0x80) to the dual and dispatchable flags used by the
    /// other interfaces. Export is the only member, so early binding calls the first slot after
    /// IDispatch whatever its DispId of 3. The database crosses as an interface pointer and the
    /// path as a BSTR.
    /// </summary>
    [TypeLibType(((short)(4288)))]
    [Guid("FDAF1115-5A20-4D16-A509-01012B71E4F7")]
    [ComImport()]
    public interface IOdaSvgExporter
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="FilePath">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Export([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string FilePath);
    }
    
    /// <summary>
    /// addFile and addDrawingFile both return an AddFileReturnVal and hand back a TransmittalFile
    /// through an out interface pointer. ComAliasName keeps the type library's alias for that
    /// return type on the managed signature. bAddedBy3rdParty and nIndex are plain 32-bit integers,
    /// so no boolean conversion takes place. addToReport sends text with an index and returns an
    /// int from the component.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("7EFB484A-0280-4ED6-A73F-6DBE663DB79D")]
    [ComImport()]
    public interface ITransmittalOperation
    {
        
        /// <param name="bstrFullPath">Type: System.String</param>
        /// <param name="pIParentFile">Type: SeltevelApp.TransmittalFile</param>
        /// <param name="bAddedBy3rdParty">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: ComAliasName("SeltevelApp.AddFileReturnVal")]
        AddFileReturnVal addFile([MarshalAs(UnmanagedType.BStr)] [In()] string bstrFullPath, [MarshalAs(UnmanagedType.Interface)] [In()] TransmittalFile pIParentFile, [In()] int bAddedBy3rdParty, [MarshalAs(UnmanagedType.Interface)] out TransmittalFile ppIAddedFile);
        
        /// <param name="bstrTextToAdd">Type: System.String</param>
        /// <param name="nIndex">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int addToReport([MarshalAs(UnmanagedType.BStr)] [In()] string bstrTextToAdd, [In()] int nIndex);
        
        /// <param name="fullpathname">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: ComAliasName("SeltevelApp.AddFileReturnVal")]
        AddFileReturnVal addDrawingFile([MarshalAs(UnmanagedType.BStr)] [In()] string fullpathname, [MarshalAs(UnmanagedType.Interface)] out TransmittalFile ppIAddedFile);
        /// <summary>
        /// It has no parameters, so anything it packages is held by the component instance itself
        /// rather than passed in on this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void createTransmittalPackage();
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native
        /// buffer, so the caller has nothing to release. A null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getTransmittalReport();
        
        /// <summary>
        /// The returned pointer is wrapped as TransmittalInfo. The wrapper keeps a COM reference
        /// alive until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalInfo getTransmittalInfoInterface();
        
        /// <summary>
        /// Wrapped the same way as the info getter. The graph object gives access to
        /// TransmittalFile nodes through getRoot and through getAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalFilesGraph getTransmittalGraphInterface();
    }
    
    /// <summary>
    /// Each getter takes an integer index and returns another TransmittalFile, so calls can be
    /// chained from one node to the next. DispIds 12 and 13 do not start at 1, but early binding
    /// uses only declaration order, so these two still occupy the first two slots after IDispatch.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("0A107B59-34CE-4F40-9AF2-26060A3C2099")]
    [ComImport()]
    public interface ITransmittalFile
    {
        
        /// <param name="nIndex">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalFile getDependent([In()] int nIndex);
        
        /// <param name="nIndex">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalFile getDependee([In()] int nIndex);
    }
    
    /// <summary>
    /// The argument order differs between the edge methods: addEdge names its files from and to,
    /// while removeEdge names them file and parent, so check which end goes first when pairing the
    /// two calls. getNumberOfFiles takes its two include flags as 32-bit integers rather than
    /// booleans and returns a count. getAt returns the node at an integer index.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("DE88EA7C-176A-42C7-BF1A-CFCCDEAB3EDB")]
    [ComImport()]
    public interface ITransmittalFilesGraph
    {
        /// <summary>
        /// Takes no arguments and returns a TransmittalFile wrapper. Like every interface result
        /// here, that wrapper holds its own COM reference to the node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalFile getRoot();
        
        /// <param name="pTransmitFileFrom">Type: SeltevelApp.TransmittalFile</param>
        /// <param name="pTransmitFileTo">Type: SeltevelApp.TransmittalFile</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void addEdge([MarshalAs(UnmanagedType.Interface)] [In()] TransmittalFile pTransmitFileFrom, [MarshalAs(UnmanagedType.Interface)] [In()] TransmittalFile pTransmitFileTo);
        
        /// <param name="pTransmitFile">Type: SeltevelApp.TransmittalFile</param>
        /// <param name="pParentFile">Type: SeltevelApp.TransmittalFile</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void removeEdge([MarshalAs(UnmanagedType.Interface)] [In()] TransmittalFile pTransmitFile, [MarshalAs(UnmanagedType.Interface)] [In()] TransmittalFile pParentFile);
        
        /// <param name="bIncludeMissingFiles">Type: System.Int32</param>
        /// <param name="bIncludeUnselectedFiles">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int getNumberOfFiles([In()] int bIncludeMissingFiles, [In()] int bIncludeUnselectedFiles);
        
        /// <param name="nIndex">Type: System.Int32</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransmittalFile getAt([In()] int nIndex);
        /// <summary>
        /// No arguments or result. What it clears is decided by the component, and any failure
        /// arrives as an exception raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void reset();
    }
    
    /// <summary>
    /// Holds per-page metadata as string properties. In a dual interface each accessor is a
    /// separate vtable slot, laid out in declaration order with get before set. LayoutName
    /// therefore takes one slot and every other property takes two. Moving a property or swapping
    /// its accessors shifts all later slots.
    /// </summary>
    [TypeLibType(((short)(4160))) ]
    [Guid("6C2751B5-A21F-46D8-8EBE-59F0A15288D9")]
    [ComImport()]
    public interface IOdaDwfPageData
    {
        /// <summary>
        /// Only a getter is declared, so the layout a page refers to cannot be changed through this
        /// interface.
        /// </summary>
        [DispId(1)]
        string LayoutName
        {
            // The BSTR result becomes a managed string and the native copy is freed by the
            // marshaler; a null BSTR becomes null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share dispatch ID 2. Late-bound callers tell them apart by the
        /// property-get or property-put invoke flag, not by a separate ID.
        /// </summary>
        [DispId(2)]
        string Author
        {
            // Every read calls the component; nothing is cached on the managed side, so two reads
            // can differ if the native page changes between them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] with BStr makes the marshaler allocate a BSTR copy of the value for the
            // duration of the call and free it afterwards. A null value crosses as a null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(3)]
        string Title
        {
            // Each get returns a fresh managed string. Changing that string does not change the
            // page; only the setter does.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Assigning the property from C# compiles to a direct call on this slot, so it reaches
            // the component immediately.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Subject uses dispatch ID 4 for both accessors.
        /// </summary>
        [DispId(4)]
        string Subject
        {
            // The getter precedes the setter here as in every read-write property, which keeps get
            // and set slots in the order the component expects.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // An empty string crosses as a zero-length BSTR, which is distinct from the null BSTR
            // sent for a null value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Company uses dispatch ID 5 for both accessors.
        /// </summary>
        [DispId(5)]
        string Company
        {
            // The value is copied out of the component's BSTR, so the caller's string is
            // independent of native memory.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Same input marshaling as the other setters: a temporary BSTR owned and freed by the
            // marshaler.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Comments uses dispatch ID 6 for both accessors.
        /// </summary>
        [DispId(6)]
        string Comments
        {
            // A failing HRESULT from this getter surfaces as an exception rather than as a null or
            // empty result.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The component receives the whole string in one BSTR; no length limit is applied on
            // the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A single string, so several reviewers must be packed into one value in whatever form the
        /// component accepts.
        /// </summary>
        [DispId(7)]
        string Reviewers
        {
            // Read through dispatch ID 7, or through its own vtable slot when called early-bound.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Written through dispatch ID 7; it shares that ID with the getter above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Keywords is also one string, so a caller joining several keywords chooses the separator.
        /// </summary>
        [DispId(8)]
        string Keywords
        {
            // Same getter shape as the others: a BSTR returned and converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setter for dispatch ID 8, placed directly after its getter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Description uses dispatch ID 9 for both accessors.
        /// </summary>
        [DispId(9)]
        string Description
        {
            // Returns the component's current value for this page.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is copied into a BSTR for the call, so later changes to the managed
            // variable do not reach the page.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Last property of the interface, so its two accessors hold the final vtable slots and any
        /// new member belongs after them.
        /// </summary>
        [DispId(10)]
        string Copyright
        {
            // Getter for dispatch ID 10.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setter for dispatch ID 10, the last slot of IOdaDwfPageData.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// CoClass(OdaBagFiler)
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("4233072C-CEBA-45C9-AC06-D5A8BD2E67B3")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class OdaBagFilerClass : IOdaBagFiler, OdaBagFiler
    {
        
        /// <param name="pObj">Type: ValteNor.AcadObject</param>
        /// <param name="ResType">Type: System.Object</param>
        /// <param name="ResValue">Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ObjectToBuffer([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadObject pObj, [MarshalAs(UnmanagedType.Struct)] out object ResType, [MarshalAs(UnmanagedType.Struct)] out object ResValue);
        
        /// <param name="pObj">Type: ValteNor.AcadObject</param>
        /// <param name="ResType">Type: System.Object</param>
        /// <param name="ResValue">Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void BufferToObject([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadObject pObj, [MarshalAs(UnmanagedType.Struct)] [In()] object ResType, [MarshalAs(UnmanagedType.Struct)] [In()] object ResValue);
    }
    
    /// <summary>
    /// CoClass(OdaDwfImporter)
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("7D68F6C1-8363-44DA-A910-04467578DFDE")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class OdaDwfImporterClass : IOdaDwfImporter, OdaDwfImporter
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="FileName">Type: System.String</param>
        /// <param name="Password">Optional Type: System.String</param>
        /// <param name="wPaper">Optional Type: System.Double</param>
        /// <param name="hPaper">Optional Type: System.Double</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Import([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("0")] [In()] string Password, [Optional()] [DefaultParameterValue(297d)] [In()] double wPaper, [Optional()] [DefaultParameterValue(210d)] [In()] double hPaper);
    }
    
    /// <summary>
    /// CoClass(OdaBmpOut)
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("0F575826-B700-4EB7-BE3F-A03E528984B5")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class OdaBmpOutClass : IOdaBmpOut, OdaBmpOut
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="BitmapName">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void WriteFile([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string BitmapName);
    }
    
    /// <summary>
    /// CoClass(OdaDwf3dExport)
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("D795F587-716C-4A15-961E-9B8327892789")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class OdaDwf3dExportClass : IOdaDwf3dExport, OdaDwf3dExport
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="FileName">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Export3dDwf([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string FileName);
    }
    
    /// <summary>
    /// CoClass(OdaDwfTemplate)
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("57216226-B1B8-4FCA-9B1A-63FE0DFDB724")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class OdaDwfTemplateClass : IOdaDwfTemplate, OdaDwfTemplate
    {
        
        /// <param name="database">Type: ValteNor.AcadDatabase</param>
        /// <param name="FileName">Type: System.String</param>
        /// <param name="FileType">Type: SeltevelApp.OdDwfFormat</param>
        /// <param name="version">Type: SeltevelApp.OdDwfVersion</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void WriteFile([MarshalAs(UnmanagedType.Interface)] [In()] ValteNor.AcadDatabase database, [MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [In()] OdDwfFormat FileType, [In()] OdDwfVersion version);
        
        /// <param name="LayoutName">Type: System.String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int AddPage([MarshalAs(UnmanagedType.BStr)] [In()] string LayoutName);
        
        /// <param name="Index">Type: System.Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void RemovePage([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        /// <summary>
        /// On this ComImport class the extern members have no managed body. The runtime forwards
        /// each call through the IOdaDwfTemplate interface the class implements, so this
        /// declaration must keep the same signature as its interface counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void RemoveAllPages();
    }
    
    /// <summary>
    /// Enum OdDwfFormat
    /// </summary>
    [Guid("F7C088E7-7CA3-4AD2-BCC4-B6F4DFD59B55")]
    public enum OdDwfFormat
    {
        
        /// <summary>
        /// Enumerator odDwfCompressedBinary
        /// </summary>
        odDwfCompressedBinary = 0,
        
        /// <summary>
        /// Enumerator odDwfUncompressedBinary
        /// </summary>
        odDwfUncompressedBinary = 1,
        
        /// <summary>
        /// Enumerator odDwfAscii
        /// </summary>
        odDwfAscii = 2,
    }
    
    /// <summary>
    /// Enum OdDwfVersion
    /// </summary>
    [Guid("08A7608E-3AE1-412C-9FF6-6C93EBE9C4C2")]
    public enum OdDwfVersion
    {
        
        /// <summary>
        /// Enumerator odDwf_v55
        /// </summary>
        odDwf_v55 = 55,
        
        /// <summary>
        /// Enumerator odDwf_v42
        /// </summary>
        odDwf_v42 = 42,
        
        /// <summary>
        /// Enumerator odDwf_v60
        /// </summary>
        odDwf_v60 = 600,
    }
    
    /// <summary>
    /// Enum OdSaveAsType
    /// </summary>
    [Guid("84D7DE3C-6588-48DE-8BE2-EFD51A55449F")]
    public enum OdSaveAsType
    {
        
        /// <summary>
        /// Enumerator odR09_dxf
        /// </summary>
        odR09_dxf = -5,
        
        /// <summary>
        /// Enumerator odR10_dxf
        /// </summary>
        odR10_dxf = -4,
        
        /// <summary>
        /// Enumerator odR12_dwg
        /// </summary>
        odR12_dwg = -3,
        
        /// <summary>
        /// Enumerator odUnknown
        /// </summary>
        odUnknown = -1,
        
        /// <summary>
        /// Enumerator odR12_dxf
        /// </summary>
        odR12_dxf = 1,
        
        /// <summary>
        /// Enumerator odR13_dwg
        /// </summary>
        odR13_dwg = 4,
        
        /// <summary>
        /// Enumerator odR13_dxf
        /// </summary>
        odR13_dxf = 5,
        
        /// <summary>
        /// Enumerator odR14_dwg
        /// </summary>
        odR14_dwg = 8,
        
        /// <summary>
        /// Enumerator odR14_dxf
        /// </summary>
        odR14_dxf = 9,
        
        /// <summary>
        /// Enumerator odR15_dwg
        /// </summary>
        odR15_dwg = 12,
        
        /// <summary>
        /// Enumerator odR15_dxf
        /// </summary>
        odR15_dxf = 13,
        
        /// <summary>
        /// Enumerator odR15_Template
        /// </summary>
        odR15_Template = 14,
        
        /// <summary>
        /// Enumerator od2000_dwg
        /// </summary>
        od2000_dwg = 12,
        
        /// <summary>
        /// Enumerator od2000_dxf
        /// </summary>
        od2000_dxf = 13,
        
        /// <summary>
        /// Enumerator od2000_Template
        /// </summary>
        od2000_Template = 14,
        
        /// <summary>
        /// Enumerator odR18_dwg
        /// </summary>
        odR18_dwg = 24,
        
        /// <summary>
        /// Enumerator odR18_dxf
        /// </summary>
        odR18_dxf = 25,
        
        /// <summary>
        /// Enumerator odR18_Template
        /// </summary>
        odR18_Template = 26,
        
        /// <summary>
        /// Enumerator od2004_dwg
        /// </summary>
        od2004_dwg = 24,
        
        /// <summary>
        /// Enumerator od2004_dxf
        /// </summary>
        od2004_dxf = 25,
        
        /// <summary>
        /// Enumerator od2004_Template
        /// </summary>
        od2004_Template = 26,
        
        /// <summary>
        /// Enumerator odR21_dwg
        /// </summary>
        odR21_dwg = 36,
        
        /// <summary>
        /// Enumerator odR21_dxf
        /// </summary>
        odR21_dxf = 37,
        
        /// <summary>
        /// Enumerator odR21_Template
        /// </summary>
        odR21_Template = 38,
        
        /// <summary>
        /// Enumerator od2007_dwg
        /// </summary>
        od2007_dwg = 36,
        
        /// <summary>
        /// Enumerator od2007_dxf
        /// </summary>
        od2007_dxf = 37,
        
        /// <summary>
        /// Enumerator od2007_Template
        /// </summary>
        od2007_Template = 38,
        
        /// <summary>
        /// Enumerator odR24_dwg
        /// </summary>
        odR24_dwg = 48,
        
        /// <summary>
        /// Enumerator odR24_dxf
        /// </summary>
        odR24_dxf = 49,
        
        /// <summary>
        /// Enumerator odR24_Template
        /// </summary>
        odR24_Template = 50,
        
        /// <summary>
        /// Enumerator od2010_dwg
        /// </summary>
        od2010_dwg = 48,
        
        /// <summary>
        /// Enumerator od2010_dxf
        /// </summary>
        od2010_dxf = 49,
        
        /// <summary>
        /// Enumerator od2010_Template
        /// </summary>
        od2010_Template = 50,
        
        /// <summary>
        /// Enumerator odR27_dwg
        /// </summary>
        odR27_dwg = 60,
        
        /// <summary>
        /// Enumerator odR27_dxf
        /// </summary>
        odR27_dxf = 61,
        
        /// <summary>
        /// Enumerator odR27_Template
        /// </summary>
        odR27_Template = 62,
        
        /// <summary>
        /// Enumerator od2013_dwg
        /// </summary>
        od2013_dwg = 60,
        
        /// <summary>
        /// Enumerator od2013_dxf
        /// </summary>
        od2013_dxf = 61,
        
        /// <summary>
        /// Enumerator od2013_Template
        /// </summary>
        od2013_Template = 62,
        
        /// <summary>
        /// Enumerator odR32_dwg
        /// </summary>
        odR32_dwg = 64,
        
        /// <summary>
        /// Enumerator odR32_dxf
        /// </summary>
        odR32_dxf = 65,
        
        /// <summary>
        /// Enumerator odR32_Template
        /// </summary>
        odR32_Template = 66,
        
        /// <summary>
        /// Enumerator od2018_dwg
        /// </summary>
        od2018_dwg = 64,
        
        /// <summary>
        /// Enumerator od2018_dxf
        /// </summary>
        od2018_dxf = 65,
        
        /// <summary>
        /// Enumerator od2018_Template
        /// </summary>
        od2018_Template = 66,
        
        /// <summary>
        /// Enumerator odNative
        /// </summary>
        odNative = 60,
    }
}
