/*
 * Declares a COM interface through which managed code drives an existing COM object: the runtime
 * never implements it, it only maps each member onto a slot of the object's vtable and onto a
 * dispatch ID for late-bound calls. Callers obtain it by casting a runtime callable wrapper, which
 * queries the object for the interface GUID below. The first block of members, with dispatch IDs
 * from 1024 up, repeats the entity-level interface this one extends. The members from dispatch ID
 * 1 to 26 are the hatch's own. Every argument and result is converted by the interop marshaler
 * according to its MarshalAs attribute or the COM default for its type.
 */
namespace ValteNor {
    
    
    /// <summary>
    /// ComImport together with Guid makes this a description of an existing COM interface, so
    /// casting a COM object to it issues a QueryInterface for that GUID and throws
    /// InvalidCastException if the object does not support it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("173ED161-3D64-4EF5-85F4-6AACA83CD382")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IAcadHatch : IAcadEntity {
        
        /// <summary>
        /// BStr marshaling turns the returned BSTR into a managed string and frees the native copy,
        /// so callers get an ordinary string with no cleanup.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1024)]
        string Handle {
            // The accessor repeats the property's dispatch ID, as every accessor in this interface
            // does; keep the two values equal when editing.
            [System.Runtime.InteropServices.DispId(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Only a getter is declared, so assigning to ObjectName does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1025)]
        string ObjectName {
            [System.Runtime.InteropServices.DispId(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR, and both results come back as VARIANTs converted to object; a
        /// VARIANT holding a SAFEARRAY arrives as a managed Array, so callers must inspect the
        /// runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are packed into VARIANTs; a managed array passed as object becomes a
        /// SAFEARRAY inside the VARIANT, and its element type follows the managed array's element
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// With no PreserveSig, a failing HRESULT from the COM side is thrown as an exception,
        /// usually COMException, instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();

        /// <summary>
        /// ComAliasName only records the type-library alias as metadata; the value is still
        /// marshaled as the declared 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1029)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.LONG_PTR")]
        int ObjectID {
            [System.Runtime.InteropServices.DispId(1029)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// The IDispatch pointer is wrapped as a plain object, so using it requires a cast to a
        /// known interface or late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1030)]
        object Application {
            [System.Runtime.InteropServices.DispId(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, which hides the member from object browsers but leaves it
        /// fully callable; the result is wrapped as the typed AcadDatabase interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1031)]
        AcadDatabase Database {
            [System.Runtime.InteropServices.DispId(1031)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Without a MarshalAs attribute, a bool on a COM interface marshals as VARIANT_BOOL, so
        /// true and false map to -1 and 0 on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1032)]
        bool HasExtensionDictionary {
            [System.Runtime.InteropServices.DispId(1032)]
            get;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// AcadDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Like ObjectID, the alias is metadata only and the value travels as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1034)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.LONG_PTR")]
        int OwnerID {
            [System.Runtime.InteropServices.DispId(1034)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Returned as an untyped IDispatch wrapper, like Application.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1035)]
        object Document {
            [System.Runtime.InteropServices.DispId(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Erase has its own dispatch ID and vtable slot separate from Delete, and FHidden (0x40)
        /// keeps it out of browsers without blocking calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1141)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
        void Erase();

        /// <summary>
        /// The getter wraps the returned color interface; the setter passes the interface pointer
        /// of the given color object to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1302)]
        AcadAcCmColor TrueColor {
            [System.Runtime.InteropServices.DispId(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispId(1302)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The string is marshaled to a BSTR on set and back to a managed string on get.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1281)]
        string Layer {
            [System.Runtime.InteropServices.DispId(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1281)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1282)]
        string Linetype {
            [System.Runtime.InteropServices.DispId(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1282)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ACAD_NOUNITS is only an alias recorded on the double; no unit conversion happens during
        /// marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1283)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        double LinetypeScale {
            [System.Runtime.InteropServices.DispId(1283)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.InteropServices.DispId(1283)]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Marshals as VARIANT_BOOL in both directions under the default bool rule.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1284)]
        bool Visible {
            [System.Runtime.InteropServices.DispId(1284)]
            get;
            [System.Runtime.InteropServices.DispId(1284)]
            set;
        }
        
        /// <summary>
        /// CenterPoint is wrapped in a VARIANT, and the VARIANT result is unwrapped to object; when
        /// it holds a SAFEARRAY the caller receives a managed Array to cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar(int NumberOfObjects, double AngleToFill, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six arguments are passed by value in declaration order; swapping parameters here
        /// would silently change which value the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        
        /// <summary>
        /// The flag marshals as VARIANT_BOOL, since no MarshalAs is given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight(bool HighlightFlag);
        
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Both points travel as VARIANTs; a managed double array passed in becomes a SAFEARRAY of
        /// doubles inside each VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT, while RotationAngle is passed as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, double RotationAngle);
        
        /// <summary>
        /// The two points travel as VARIANTs, with the angle as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, double RotationAngle);
        
        /// <summary>
        /// The result is an IDispatch pointer wrapped as object, which the caller casts to the
        /// interface it expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// The three points are passed as VARIANTs, and the returned IDispatch is wrapped as an
        /// untyped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// BasePoint goes in as a VARIANT and ScaleFactor as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, double ScaleFactor);
        
        /// <summary>
        /// A managed two-dimensional double array passed as the matrix marshals to a
        /// two-dimensional SAFEARRAY inside the VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();
        
        /// <summary>
        /// Both corners come back as out VARIANTs, so callers declare two object variables and cast
        /// each one after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject must expose IDispatch, because it is marshaled as an IDispatch pointer;
        /// the enum argument travels as its underlying integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In()] ValteNor.AcExtendOption option);
        
        /// <summary>
        /// Read and written as a BSTR-marshaled string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1299)]
        string PlotStyleName {
            [System.Runtime.InteropServices.DispId(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1299)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum is marshaled as its underlying integer; the alias is only metadata.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1300)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
        ValteNor.ACAD_LWEIGHT Lineweight {
            [System.Runtime.InteropServices.DispId(1300)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.InteropServices.DispId(1300)]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only here, returning a wrapped AcadHyperlinks interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1301)]
        AcadHyperlinks Hyperlinks {
            [System.Runtime.InteropServices.DispId(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read and written as a BSTR-marshaled string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1399)]
        string Material {
            [System.Runtime.InteropServices.DispId(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1399)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter is hidden (FHidden, 0x40) yet still callable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1397)]
        string EntityName {
            [System.Runtime.InteropServices.DispId(1397)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The getter is hidden (FHidden, 0x40) and returns a plain int, not an enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1398)]
        int EntityType {
            [System.Runtime.InteropServices.DispId(1398)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
            get;
        }

        /// <summary>
        /// Both accessors are hidden (FHidden, 0x40); early-bound calls go by slot and late-bound
        /// calls by dispatch ID, so the lowercase member name matters only to managed callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1280)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_COLOR")]
        ValteNor.ACAD_COLOR color {
            [System.Runtime.InteropServices.DispId(1280)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_COLOR")]
            get;
            [System.Runtime.InteropServices.DispId(1280)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(0x40)))]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The value is a BSTR-marshaled string in both directions, not a number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1401)]
        string EntityTransparency {
            [System.Runtime.InteropServices.DispId(1401)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1401)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Dispatch IDs restart at 1 here, where the hatch-specific members begin after the
        /// inherited block. The value is a VARIANT, so a point is read and set as an object that
        /// wraps a SAFEARRAY.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object Normal {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Read-only; the value can only change through calls such as AppendOuterLoop,
        /// AppendInnerLoop or InsertLoopAt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        int NumberOfLoops {
            [System.Runtime.InteropServices.DispId(2)]
            get;
        }

        /// <summary>
        /// Get-only here, so SetPattern is the interface's one way to change it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        ValteNor.AcPatternType PatternType {
            [System.Runtime.InteropServices.DispId(3)]
            get;
        }

        /// <summary>
        /// Get-only; it is set together with the pattern type through SetPattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        string PatternName {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ACAD_ANGLE is an alias on a plain double; no angle conversion happens during marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
        double PatternAngle {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// Alias metadata only; the value is a plain double in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
        double PatternScale {
            [System.Runtime.InteropServices.DispId(6)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// A plain double with no alias attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        double PatternSpace {
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        ValteNor.AcISOPenWidth ISOPenWidth {
            [System.Runtime.InteropServices.DispId(8)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            set;
        }

        /// <summary>
        /// Marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        bool PatternDouble {
            [System.Runtime.InteropServices.DispId(9)]
            get;
            [System.Runtime.InteropServices.DispId(9)]
            set;
        }

        /// <summary>
        /// A plain double in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        double Elevation {
            [System.Runtime.InteropServices.DispId(10)]
            get;
            [System.Runtime.InteropServices.DispId(10)]
            set;
        }

        /// <summary>
        /// Marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        bool AssociativeHatch {
            [System.Runtime.InteropServices.DispId(11)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        ValteNor.AcHatchStyle HatchStyle {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            set;
        }
        
        /// <summary>
        /// PatternType is declared as int rather than AcPatternType, so callers pass an explicit
        /// cast such as (int)AcPatternType value; the name goes in as a BSTR. Both PatternType and
        /// PatternName are get-only above, so this call is how either is changed through the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        void SetPattern(int PatternType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PatternName);
        
        /// <summary>
        /// ObjectArray is wrapped in a VARIANT; a managed object array becomes a SAFEARRAY of
        /// VARIANTs, each element carrying the COM object placed in it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        void AppendOuterLoop([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ObjectArray);
        
        /// <summary>
        /// Takes the same VARIANT-wrapped array form as AppendOuterLoop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void AppendInnerLoop([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ObjectArray);
        
        /// <summary>
        /// Index is passed as given, with no managed-side range check; if the native side rejects
        /// it, the failing HRESULT surfaces as an exception, not as a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        void InsertLoopAt([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] ValteNor.AcLoopType LoopType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ObjectArray);
        
        /// <summary>
        /// Index is unchecked on the managed side, as in InsertLoopAt; the loop comes back as an
        /// out VARIANT whose array contents must be cast by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        void GetLoopAt([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ObjectArray);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reported by the native side is
        /// thrown as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void Evaluate();

        /// <summary>
        /// Read and written as a wrapped color interface, like TrueColor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        AcadAcCmColor GradientColor1 {
            [System.Runtime.InteropServices.DispId(19)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispId(19)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Same marshaling as GradientColor1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        AcadAcCmColor GradientColor2 {
            [System.Runtime.InteropServices.DispId(20)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispId(20)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The alias is metadata only; the angle is a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
        double GradientAngle {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            get;
            [System.Runtime.InteropServices.DispId(21)]
            [param: System.Runtime.InteropServices.ComAliasName("ValteNor.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// Marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        bool GradientCentered {
            [System.Runtime.InteropServices.DispId(22)]
            get;
            [System.Runtime.InteropServices.DispId(22)]
            set;
        }

        /// <summary>
        /// Read and written as a BSTR-marshaled string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string GradientName {
            [System.Runtime.InteropServices.DispId(23)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(23)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        ValteNor.AcHatchObjectType HatchObjectType {
            [System.Runtime.InteropServices.DispId(24)]
            get;
            [System.Runtime.InteropServices.DispId(24)]
            set;
        }

        /// <summary>
        /// Read-only; the value is computed by the COM object and returned as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        double Area {
            [System.Runtime.InteropServices.DispId(25)]
            get;
        }

        /// <summary>
        /// Passed as a VARIANT in both directions, so a point is read and written as an object
        /// wrapping an array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        object Origin {
            [System.Runtime.InteropServices.DispId(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispId(26)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
