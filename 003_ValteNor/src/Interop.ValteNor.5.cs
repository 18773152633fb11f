/*
 * Declares a COM interface through which managed code drives a polyface mesh object that a COM
 * server implements. Calls can bind early through the vtable or late through IDispatch by dispatch
 * ID. No member has a managed body: the runtime builds the wrapper from the attributes alone.
 * Strings cross as BSTR, untyped values as VARIANT and object results as interface or IDispatch
 * pointers. Members with DispIds from 1024 up cover general entity operations. The last five, with
 * DispIds 1 to 4 and 80, carry the mesh's coordinates, vertex and face counts, and faces.
 */
namespace ValteNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means instances come only from COM objects cast to this interface. That cast
    /// succeeds only if the server answers QueryInterface for the GUID below, so the GUID must stay
    /// exactly as the server registers it, or the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("5BBFB818-58E4-466A-BCBF-27CF88E2FE08")]
    public interface IAcadPolyfaceMesh : IAcadEntity
    {
        /// <summary>
        /// Read-only: only a getter is declared, so assigning Handle does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle
        {
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A single call fills both outputs, and each is unmarshaled from VARIANT into object, so
        /// their element types are known only at run time and callers must check them before
        /// casting. AppName is passed in only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// The two VARIANT inputs are in the same order as GetXData's two outputs, type first and
        /// value second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// ComAliasName only records the type library's alias name for tools; the value is
        /// marshaled as the declared 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
        int ObjectID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Typed as object because it crosses as a bare IDispatch pointer. Reach its members
        /// through dynamic, reflection, or a cast to an interface the object implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application
        {
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Marshaled as an interface pointer and exposed as the managed AcadDatabase type, so the
        /// result needs no cast, unlike Application and Document.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        AcadDatabase Database
        {
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Without a MarshalAs attribute, a bool on a COM interface member crosses as the default
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary
        {
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            get;
        }
        
        /// <summary>
        /// Returns an interface pointer typed as AcadDictionary. HasExtensionDictionary is a
        /// separate read-only property that can be checked first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Same alias handling as ObjectID: the alias is recorded, and the value crosses as a plain
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
        int OwnerID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Typed as object for the same reason as Application: it is returned as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document
        {
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void Erase();
        
        /// <summary>
        /// The setter takes an interface pointer, so any value assigned must be an object that
        /// implements AcadAcCmColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        AcadAcCmColor TrueColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The getter and setter share one DispId. IDispatch tells them apart by its
            // property-get and property-put invoke flags, so both must keep this same number.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read and written as BSTR; the name string goes to the server unchanged, and the server
        /// decides whether to accept it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer
        {
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype
        {
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A double whose alias is recorded as ACAD_NOUNITS; the alias adds no conversion to the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Read-write bool, crossing in both directions as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CenterPoint and the result are both untyped VARIANTs, so a point of the wrong shape is
        /// rejected only by the server at call time, and the failure surfaces as an exception from
        /// this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Three counts come first, then three spacings, each in rows, columns, levels order.
        /// Swapping arguments of the same type still compiles, so keep the order when calling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// Returns the new object as IDispatch, typed as object, so cast or use late binding to
        /// reach its members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Both points are VARIANTs in from-then-to order; swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a plain double passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Point1 and Point2 are both VARIANTs, followed by the angle as a double; the two points
        /// come first, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Returns the mirrored result as IDispatch, the same way Copy does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Takes three VARIANT points in order and returns IDispatch, like Mirror.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor a double. No range check on the factor is made on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix crosses as one VARIANT, so its dimensions and element type are checked only
        /// by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        void Update();
        
        /// <summary>
        /// Both corners come back as VARIANT outputs from a single call, minimum first, then
        /// maximum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM object can be passed. The option
        /// enum crosses as its underlying integer, and the VARIANT result must be inspected at run
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] AcExtendOption option);
        
        /// <summary>
        /// Read-write BSTR, marshaled like Layer and Linetype.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer in both directions; the ACAD_LWEIGHT alias is
        /// only recorded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Read-only; the result is an interface pointer typed as AcadHyperlinks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        AcadHyperlinks Hyperlinks
        {
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR, marshaled like the other name properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material
        {
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int; no enum type is attached, so the raw integer reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType
        {
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The lowercase name is what C# callers must write. Late-bound callers use DispId 1280,
        /// and name lookup through IDispatch is normally case-insensitive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR; the value is carried as text rather than as a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1401)]
        string EntityTransparency
        {
            [System.Runtime.InteropServices.DispIdAttribute(1401)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1401)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The whole coordinate set is read and written as one VARIANT in a single call. The
        /// Coordinate indexer below addresses one entry at a time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Coordinates
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// IndexerName makes the metadata name Coordinate, so C# callers write mesh[i] while the
        /// accessors compile to get_Coordinate and set_Coordinate. The index is not range-checked
        /// on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Coordinate")]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        object this[[System.Runtime.InteropServices.InAttribute()] int Index]
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // Writing one entry sends the index and a VARIANT value together under DispId 2, so a
            // single entry changes without resending the whole set.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Read-only count with no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int NumberOfVertices
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// Read-only count with no setter, independent of the write-only Faces property below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int NumberOfFaces
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        /// <summary>
        /// Only a setter is declared, so managed code can write Faces but never read it back
        /// through this interface; reading it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        object Faces
        {
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
