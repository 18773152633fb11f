#pragma warning disable CS0108, CS0114, CS1591

namespace LanlaZa
{

    /// <summary>
    /// ComImport plus the GUID tie this declaration to the interface identity the COM object
    /// answers QueryInterface for, so the GUID must stay as it is. Because the interface is
    /// imported and dual, the order of the members below fixes their vtable slots. Inserting,
    /// removing or reordering a member would send early-bound calls to the wrong native method,
    /// even though late-bound calls by DispId would still land correctly. DefaultMember("Item")
    /// lets languages that honour it treat indexing on the collection as a call to Item.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Runtime.InteropServices.GuidAttribute("8011C18E-7E36-11D1-BC5A-0060089608A4")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IIcadEntities : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the IEnumVARIANT the object returns in a managed IEnumerator, so foreach over the
        /// collection works. The new modifier re-declares the inherited IEnumerable method so that
        /// it takes the first of this interface's own vtable slots with the marshaler attached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers as well. The element comes
        /// back as an IDispatch pointer wrapped in a plain object, so callers must cast it to the
        /// entity interface they expect. The valid range of Index is decided by the COM object. A
        /// failing HRESULT from it surfaces as a .NET exception rather than a null return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Point4 defaults to default(Point), a null reference for this interface-marshaled type. A
        /// three-point call therefore sends a null interface pointer for the fourth corner, and the
        /// COM side decides how the face is closed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        Face3D Add3DFace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point4 = default(Point));
        
        /// <summary>
        /// M and N are passed straight through as plain ints next to one Points collection. Any
        /// required relation between them and the number of vertices is not enforced by this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        PolygonMesh Add3DMesh([System.Runtime.InteropServices.InAttribute()] int M,  [System.Runtime.InteropServices.InAttribute()] int N,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);
        
        /// <summary>
        /// All vertices travel as a single Points interface pointer rather than an array, so
        /// callers build the point list object first and hand it over in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        Polyline3D Add3DPoly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);
        
        /// <summary>
        /// Radius and both angles are bare doubles passed unchanged. No unit conversion happens
        /// here, so values must already be in whatever unit the COM object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        Arc AddArc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double Radius,  [System.Runtime.InteropServices.InAttribute()] double StartAngle,  [System.Runtime.InteropServices.InAttribute()] double EndAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        Arc AddArc3pt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BeginPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point MidPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point EndPoint);
        
        /// <summary>
        /// The three strings are marshaled as BSTRs and Mode as its integer enum value. Prompt, Tag
        /// and Value are all strings, so swapping two of them in a positional call still compiles
        /// but puts the wrong text into the drawing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        AttributeDef AddAttributeDef([System.Runtime.InteropServices.InAttribute()] double Height,  [System.Runtime.InteropServices.InAttribute()] AttributeMode Mode,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Length, Width and Height are three doubles with nothing but position to tell them apart.
        /// AddWedge further down has the identical signature and differs only in its slot and
        /// DispId, so the two are easy to confuse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        Solid3D AddBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Origin,  [System.Runtime.InteropServices.InAttribute()] double Length,  [System.Runtime.InteropServices.InAttribute()] double Width,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        Circle AddCircle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double Radius);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        Circle AddCircle3pt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3);
        
        /// <summary>
        /// Takes the same shape of arguments as AddCylinder, a center point then two doubles, with
        /// the base radius before the height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        Solid3D AddCone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double BaseRadius,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        Solid3D AddCylinder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double Radius,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Its parameter list matches AddDimAngular exactly. Only the slot and DispId decide which
        /// of the two creation routines runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        Dim3PointAngular AddDim3PointAngular([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point AngleVertex,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point FirstEndPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point SecondEndPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);
        
        /// <summary>
        /// AddDimRotated takes the same two extension points but adds a rotation double and
        /// replaces the text location with a dimension-line location.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        DimAligned AddDimAligned([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint2,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        DimAngular AddDimAngular([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point AngleVertex,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point FirstEndPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point SecondEndPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);
        
        /// <summary>
        /// The leader length is a raw double, as it is for AddDimRadial. The two differ in that
        /// this one takes two chord points where the radial form takes a center and one chord
        /// point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        DimDiametric AddDimDiametric([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ChordPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point FarChordPoint,  [System.Runtime.InteropServices.InAttribute()] double LeaderLength);
        
        /// <summary>
        /// UseXAxis is marshaled as a COM VARIANT_BOOL, the default for bool on COM interfaces, so
        /// true arrives as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        DimOrdinate AddDimOrdinate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point DefintionPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point LeaderEndPoint,  [System.Runtime.InteropServices.InAttribute()] bool UseXAxis);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        DimRadial AddDimRadial([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ChordPoint,  [System.Runtime.InteropServices.InAttribute()] double LeaderLength);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        DimRotated AddDimRotated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint2,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point DimLineLocation,  [System.Runtime.InteropServices.InAttribute()] double Rotation);
        
        /// <summary>
        /// The major axis is given as a Vector interface, not as a second point. RadiusRatio is a
        /// bare double with no range check on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        Ellipse AddEllipse([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector MajorAxis,  [System.Runtime.InteropServices.InAttribute()] double RadiusRatio);
        
        /// <summary>
        /// When Associativity is omitted, DefaultParameterValue supplies true. HatchObjectType has
        /// no default, so an omitted argument makes the C# compiler pass Type.Missing, which
        /// reaches the COM object as a not-found parameter VARIANT rather than as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        Hatch AddHatch([System.Runtime.InteropServices.InAttribute()] HatchType PatternType,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PatternName,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool Associativity,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HatchObjectType);
        
        /// <summary>
        /// The optional values 1 and 0 are compiled into each calling assembly. Changing them here
        /// therefore has no effect on callers until those callers are rebuilt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        Image AddImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFile,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] double ScaleFactor = 1,  [System.Runtime.InteropServices.InAttribute()] double RotationAngle = 0);
        
        /// <summary>
        /// Same two-point signature as AddRay. Both points are required, and only the returned type
        /// and DispId tell the two apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        InfiniteLine AddInfiniteLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
        
        /// <summary>
        /// An omitted Annotation is sent as a VARIANT holding the integer 0, not as an empty
        /// object, because of its DefaultParameterValue(0). An omitted Type sends
        /// LeaderType.vicLineNoArrow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        Leader AddLeader([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(0)] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Annotation,  [System.Runtime.InteropServices.InAttribute()] LeaderType Type = LeaderType.vicLineNoArrow);
        
        /// <summary>
        /// Shares its single Points parameter with Add3DPoly and AddPolyline. Only the returned
        /// wrapper type and DispId differ, so picking the wrong one compiles without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        LWPolyline AddLightWeightPolyline([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        Line AddLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point StartPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point EndPoint);
        
        /// <summary>
        /// The insertion point comes first and the text last here. AddText reverses that order,
        /// which matters for positional calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        MText AddMText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] double Width,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        PointEntity AddPointEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        Polyline AddPolyline([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);
        
        /// <summary>
        /// ListOfFaceIndices is typed object and marshaled as a VARIANT, so nothing is checked at
        /// compile time. For example, an int[] would travel as a SAFEARRAY of 4-byte integers, and
        /// whatever the COM side rejects shows up only as a runtime exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        PolyfaceMesh AddPolyfaceMesh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ListOfFaceIndices);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        Ray AddRay([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
        
        /// <summary>
        /// As with Add3DFace, an omitted Point4 is sent as a null interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        Solid AddSolid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point4 = default(Point));
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        Solid3D AddSphere([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double Radius);
        
        /// <summary>
        /// Neither tangent has a default, so callers must always supply both Vector objects along
        /// with the fit points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        Spline AddSpline([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector StartTangent,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector EndTangent);
        
        /// <summary>
        /// The two counts are ints and the two sizes are doubles, in the order rows, columns, row
        /// height, column width. An int argument in a size position would silently widen to double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        Table AddTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] int NumRows,  [System.Runtime.InteropServices.InAttribute()] int NumColumns,  [System.Runtime.InteropServices.InAttribute()] double RowHeight,  [System.Runtime.InteropServices.InAttribute()] double ColWidth);
        
        /// <summary>
        /// The text string comes before the insertion point and is followed by the height. AddMText
        /// puts its point first instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        Text AddText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextString,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Direction is a Vector interface, and the text is marshaled as a BSTR ahead of the
        /// insertion point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        Tolerance AddTolerance([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Direction);
        
        /// <summary>
        /// TorusRadius precedes TubeRadius. Both are plain doubles, so reversing them still
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        Solid3D AddTorus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center,  [System.Runtime.InteropServices.InAttribute()] double TorusRadius,  [System.Runtime.InteropServices.InAttribute()] double TubeRadius);
        
        /// <summary>
        /// Takes one Points collection, so the number of corners is carried by that object and not
        /// by this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        Trace AddTrace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points);
        
        /// <summary>
        /// Same parameter list as AddBox, with Length, Width and Height in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        Solid3D AddWedge([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Origin,  [System.Runtime.InteropServices.InAttribute()] double Length,  [System.Runtime.InteropServices.InAttribute()] double Width,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Only PathName is required. An omitted InsertionPoint becomes a null interface pointer,
        /// the three scales default to 1, Rotation defaults to 0 and bOverlay to false, all
        /// compiled into the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        ExternalReference AttachExternalReference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name = "",  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint = default(Point),  [System.Runtime.InteropServices.InAttribute()] double XScale = 1,  [System.Runtime.InteropServices.InAttribute()] double YScale = 1,  [System.Runtime.InteropServices.InAttribute()] double ZScale = 1,  [System.Runtime.InteropServices.InAttribute()] double Rotation = 0,  [System.Runtime.InteropServices.InAttribute()] bool bOverlay = false);
        
        /// <summary>
        /// The insertion point comes first and the block is chosen by name as a BSTR. The scales
        /// default to 1 and the rotation to 0, so InsertBlock(p, name) inserts at unit scale with
        /// no rotation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        BlockInsert InsertBlock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BlockName,  [System.Runtime.InteropServices.InAttribute()] double XScale = 1,  [System.Runtime.InteropServices.InAttribute()] double YScale = 1,  [System.Runtime.InteropServices.InAttribute()] double ZScale = 1,  [System.Runtime.InteropServices.InAttribute()] double Rotation = 0);
        
        /// <summary>
        /// A shape is chosen by name, and ScaleFactor and Rotation fall back to 1 and 0 when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        Shape AddShape([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint,  [System.Runtime.InteropServices.InAttribute()] double ScaleFactor = 1,  [System.Runtime.InteropServices.InAttribute()] double Rotation = 0);
        
        /// <summary>
        /// AddEllipticalCylinder has the identical signature, center then major radius, minor
        /// radius and height, so only the member chosen decides the solid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        Solid3D AddEllipticalCone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pCenter,  [System.Runtime.InteropServices.InAttribute()] double MajorRadius,  [System.Runtime.InteropServices.InAttribute()] double MinorRadius,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        Solid3D AddEllipticalCylinder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pCenter,  [System.Runtime.InteropServices.InAttribute()] double MajorRadius,  [System.Runtime.InteropServices.InAttribute()] double MinorRadius,  [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// The profile must be passed as a Region interface. Height and TaperAngle are plain
        /// doubles passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        Solid3D AddExtrudedSolid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile,  [System.Runtime.InteropServices.InAttribute()] double Height,  [System.Runtime.InteropServices.InAttribute()] double TaperAngle);
        
        /// <summary>
        /// Path is typed object and marshaled as IDispatch, so any dispatch-capable object compiles
        /// here. What kind of entity is accepted is decided by the COM object at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        Solid3D AddExtrudedSolidAlongPath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Path);
        
        /// <summary>
        /// Both the input list and the result are VARIANTs typed as object. The interface fixes no
        /// element type, so callers must inspect or cast whatever comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object AddRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ObjectList);
        
        /// <summary>
        /// This is the last vtable slot of the interface. Any member added later has to go after it
        /// so the slots of all earlier members stay where the COM object expects them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        Solid3D AddRevolvedSolid([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pAxisPoint,  [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector pAxisDir,  [System.Runtime.InteropServices.InAttribute()] double Angle);
    }
}
