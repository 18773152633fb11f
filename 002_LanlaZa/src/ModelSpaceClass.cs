/*
 * Declares a managed wrapper over a COM coclass whose members add drawing entities to a model
 * space and read back the entities already in it. No method here has a managed body: each is an
 * extern runtime call that the interop layer forwards to the COM object. On the way, points,
 * vectors, point lists and profiles travel as interface pointers, strings as BSTRs and loosely
 * typed values as VARIANTs. Each Add method, and also InsertBlock and AttachExternalReference,
 * hands back an interface for the new entity, except AddRegion, which returns a VARIANT.
 * GetEnumerator and Item give read access, and any argument checking or ordering rules are
 * enforced by the COM server rather than by this class.
 */
namespace LanlaZa
{
    using System.Collections;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid means that constructing the class with new activates the COM object
    /// for that CLSID, so no managed constructor runs. ClassInterfaceType.None exposes no class
    /// interface, so COM clients reach the object only through IIcadModelSpace and ModelSpace.
    /// DefaultMember("Item") lets languages with default-member syntax index the object directly.
    /// </summary>
    [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("8011C190-7E36-11D1-BC5A-0060089608A4")]
    public class ModelSpaceClass : IIcadModelSpace, ModelSpace
    {
        /// <summary>
        /// DispId -4 is the standard COM id for a new-enumerator member. The custom marshaler wraps
        /// the IEnumVARIANT the server returns as an IEnumerator, which lets foreach walk the
        /// entities. Each element arrives typed as object and must be cast. FRestricted only hides
        /// the member from type-library browsers; it stays callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the default dispatch member, which matches the DefaultMember
        /// attribute on the class. The index goes across as a plain 32-bit int with no managed
        /// range check, so its base and out-of-range behaviour are the server's. The result is
        /// marshalled as IDispatch, so callers cast it to a specific entity interface or use late
        /// binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] int Index);
        /// <summary>
        /// Point4 is optional with a null default, so a C# caller may pass only three points. A
        /// null interface pointer then reaches the server, and the server alone decides how a face
        /// with no fourth point is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Face3D Add3DFace([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface), In] Point Point4);
        /// <summary>
        /// M and N are passed as plain ints with no managed check against the number of entries in
        /// Vertices. Any mismatch is detected, if at all, by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PolygonMesh Add3DMesh([In] int M, [In] int N, [In, MarshalAs(UnmanagedType.Interface)] Points Vertices);
        /// <summary>
        /// Every member is virtual extern with InternalCall and Runtime code type. The CLR supplies
        /// the call stub, so nothing on the managed side validates, copies or converts the Points
        /// collection before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Polyline3D Add3DPoly([In, MarshalAs(UnmanagedType.Interface)] Points Vertices);
        /// <summary>
        /// Radius and both angles cross as doubles exactly as given. No unit conversion,
        /// normalisation or sign check happens in managed code, so they must already be in whatever
        /// form the server expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Arc AddArc([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius, [In] double StartAngle, [In] double EndAngle);
        /// <summary>
        /// The three points are passed in the order BeginPoint, MidPoint, EndPoint. Swapping the
        /// first and last changes which end the arc starts at on the server side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Arc AddArc3pt([In, MarshalAs(UnmanagedType.Interface)] Point BeginPoint, [In, MarshalAs(UnmanagedType.Interface)] Point MidPoint, [In, MarshalAs(UnmanagedType.Interface)] Point EndPoint);
        /// <summary>
        /// Prompt, Tag and Value are marshalled as BSTRs, and a null C# string crosses as a null
        /// BSTR. Mode is an enum, so only its underlying integer value reaches the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AttributeDef AddAttributeDef([In] double Height, [In] AttributeMode Mode, [In, MarshalAs(UnmanagedType.BStr)] string Prompt, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// AddBox, AddCone, AddCylinder, AddSphere, AddTorus, AddWedge, the elliptical solids and
        /// the extruded and revolved solids all return the same Solid3D interface. The kind of
        /// solid therefore comes from which method was called, not from the returned type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddBox([In, MarshalAs(UnmanagedType.Interface)] Point Origin, [In] double Length, [In] double Width, [In] double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Circle AddCircle([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius);
        /// <summary>
        /// Unlike AddCircle, this overload takes no radius. The circle is defined entirely by three
        /// points, which the server must resolve into a centre and radius.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Circle AddCircle3pt([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddCone([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double BaseRadius, [In] double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddCylinder([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius, [In] double Height);
        /// <summary>
        /// AddDim3PointAngular and AddDimAngular share an identical parameter list and differ only
        /// in dispatch id and returned interface. A caller choosing between them gets a different
        /// entity type for the same four points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dim3PointAngular AddDim3PointAngular([In, MarshalAs(UnmanagedType.Interface)] Point AngleVertex, [In, MarshalAs(UnmanagedType.Interface)] Point FirstEndPoint, [In, MarshalAs(UnmanagedType.Interface)] Point SecondEndPoint, [In, MarshalAs(UnmanagedType.Interface)] Point TextLocation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimAligned AddDimAligned([In, MarshalAs(UnmanagedType.Interface)] Point ExtPoint1, [In, MarshalAs(UnmanagedType.Interface)] Point ExtPoint2, [In, MarshalAs(UnmanagedType.Interface)] Point TextLocation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimAngular AddDimAngular([In, MarshalAs(UnmanagedType.Interface)] Point AngleVertex, [In, MarshalAs(UnmanagedType.Interface)] Point FirstEndPoint, [In, MarshalAs(UnmanagedType.Interface)] Point SecondEndPoint, [In, MarshalAs(UnmanagedType.Interface)] Point TextLocation);
        /// <summary>
        /// LeaderLength is a bare double. The diametric dimension is placed from the two chord
        /// points plus this length, with no managed check on its sign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimDiametric AddDimDiametric([In, MarshalAs(UnmanagedType.Interface)] Point ChordPoint, [In, MarshalAs(UnmanagedType.Interface)] Point FarChordPoint, [In] double LeaderLength);
        /// <summary>
        /// The parameter name DefintionPoint is kept as declared. UseXAxis is a bool, which COM
        /// interop marshals by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimOrdinate AddDimOrdinate([In, MarshalAs(UnmanagedType.Interface)] Point DefintionPoint, [In, MarshalAs(UnmanagedType.Interface)] Point LeaderEndPoint, [In] bool UseXAxis);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimRadial AddDimRadial([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In, MarshalAs(UnmanagedType.Interface)] Point ChordPoint, [In] double LeaderLength);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DimRotated AddDimRotated([In, MarshalAs(UnmanagedType.Interface)] Point ExtPoint1, [In, MarshalAs(UnmanagedType.Interface)] Point ExtPoint2, [In, MarshalAs(UnmanagedType.Interface)] Point DimLineLocation, [In] double Rotation);
        /// <summary>
        /// MajorAxis is a Vector interface rather than a length, so it carries both direction and
        /// size. RadiusRatio is passed unchecked as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Ellipse AddEllipse([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In, MarshalAs(UnmanagedType.Interface)] Vector MajorAxis, [In] double RadiusRatio);
        /// <summary>
        /// Associativity defaults to true when omitted. HatchObjectType is optional with no default
        /// value; because it is an object parameter, C# fills an omitted argument with
        /// Type.Missing, which reaches the server as a VARIANT flagged as a missing parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Hatch AddHatch([In] HatchType PatternType, [In, MarshalAs(UnmanagedType.BStr)] string PatternName, [Optional, DefaultParameterValue(true), In] bool Associativity, [Optional, MarshalAs(UnmanagedType.Struct), In] object HatchObjectType);
        /// <summary>
        /// ImageFile is sent as a BSTR path string without any managed existence check. ScaleFactor
        /// defaults to 1.0 and RotationAngle to 0.0, so AddImage(file, point) behaves like
        /// AddImage(file, point, 1.0, 0.0).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Image AddImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFile, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, Optional, DefaultParameterValue(1.0)] double ScaleFactor, [Optional, DefaultParameterValue(0.0), In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InfiniteLine AddInfiniteLine([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        /// <summary>
        /// Annotation is a VARIANT whose default is a boxed int 0, and Type defaults to
        /// vicLineNoArrow. With named arguments a caller can set Type while leaving Annotation at
        /// its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Leader AddLeader([In, MarshalAs(UnmanagedType.Interface)] Points Points, [Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue((int) 0), In] object Annotation, [Optional, DefaultParameterValue(LeaderType.vicLineNoArrow), In] LeaderType Type);
        /// <summary>
        /// AddLightWeightPolyline, AddPolyline, Add3DPoly and AddTrace each take only a Points
        /// collection. The kind of entity created depends on the method chosen, not on the data
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LWPolyline AddLightWeightPolyline([In, MarshalAs(UnmanagedType.Interface)] Points Vertices);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Line AddLine([In, MarshalAs(UnmanagedType.Interface)] Point StartPoint, [In, MarshalAs(UnmanagedType.Interface)] Point EndPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MText AddMText([In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double Width, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// PointEntity is the drawable entity returned, while the Point argument is only the
        /// location object passed in. They are distinct interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointEntity AddPointEntity([In, MarshalAs(UnmanagedType.Interface)] Point Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Polyline AddPolyline([In, MarshalAs(UnmanagedType.Interface)] Points Vertices);
        /// <summary>
        /// ListOfFaceIndices is a required VARIANT, not an optional one, so every caller must
        /// supply it. Its layout is interpreted only by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PolyfaceMesh AddPolyfaceMesh([In, MarshalAs(UnmanagedType.Interface)] Points Vertices, [MarshalAs(UnmanagedType.Struct), In] object ListOfFaceIndices);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020022)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Ray AddRay([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        /// <summary>
        /// As with Add3DFace, Point4 may be omitted and crosses as a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid AddSolid([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [MarshalAs(UnmanagedType.Interface), DefaultParameterValue(null), Optional, In] Point Point4);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddSphere([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius);
        /// <summary>
        /// StartTangent and EndTangent are both required Vector interfaces; neither has a default
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Spline AddSpline([In, MarshalAs(UnmanagedType.Interface)] Points Points, [In, MarshalAs(UnmanagedType.Interface)] Vector StartTangent, [In, MarshalAs(UnmanagedType.Interface)] Vector EndTangent);
        /// <summary>
        /// NumRows and NumColumns are ints and RowHeight and ColWidth are doubles. All four go to
        /// the server without a managed check for zero or negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table AddTable([In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] int NumRows, [In] int NumColumns, [In] double RowHeight, [In] double ColWidth);
        /// <summary>
        /// The argument order puts the text first and the point second, which is the reverse of
        /// AddMText. Swapping them fails at compile time because the types differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Text AddText([In, MarshalAs(UnmanagedType.BStr)] string TextString, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double Height);
        /// <summary>
        /// Direction is a Vector interface passed as given, with no normalisation in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tolerance AddTolerance([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, MarshalAs(UnmanagedType.Interface)] Vector Direction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddTorus([In, MarshalAs(UnmanagedType.Interface)] Point Center, [In] double TorusRadius, [In] double TubeRadius);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Trace AddTrace([In, MarshalAs(UnmanagedType.Interface)] Points Points);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddWedge([In, MarshalAs(UnmanagedType.Interface)] Point Origin, [In] double Length, [In] double Width, [In] double Height);
        /// <summary>
        /// Only PathName is required. InsertionPoint defaults to null, the three scales to 1.0,
        /// Rotation to 0.0 and bOverlay to false. Named arguments let a caller set, say, Rotation
        /// alone while keeping every other default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ExternalReference AttachExternalReference([In, MarshalAs(UnmanagedType.BStr)] string PathName, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string Name, [In, DefaultParameterValue(null), Optional, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, Optional, DefaultParameterValue(1.0)] double XScale, [In, Optional, DefaultParameterValue(1.0)] double YScale, [DefaultParameterValue(1.0), In, Optional] double ZScale, [In, Optional, DefaultParameterValue(0.0)] double Rotation, [Optional, DefaultParameterValue(false), In] bool bOverlay);
        /// <summary>
        /// InsertionPoint and BlockName are required. InsertBlock(p, name) is equivalent to
        /// InsertBlock(p, name, 1.0, 1.0, 1.0, 0.0): unit scale on each axis and no rotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BlockInsert InsertBlock([In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, MarshalAs(UnmanagedType.BStr)] string BlockName, [In, Optional, DefaultParameterValue(1.0)] double XScale, [Optional, DefaultParameterValue(1.0), In] double YScale, [Optional, DefaultParameterValue(1.0), In] double ZScale, [Optional, DefaultParameterValue(0.0), In] double Rotation);
        /// <summary>
        /// Name is sent as a BSTR and resolved by the server. ScaleFactor defaults to 1.0 and
        /// Rotation to 0.0, the same defaults as AddImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape AddShape([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In, Optional, DefaultParameterValue(1.0)] double ScaleFactor, [Optional, DefaultParameterValue(0.0), In] double Rotation);
        /// <summary>
        /// AddEllipticalCone and AddEllipticalCylinder take the same four arguments. MajorRadius
        /// and MinorRadius are passed in that order with no managed check on which is larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddEllipticalCone([In, MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020030)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddEllipticalCylinder([In, MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);
        /// <summary>
        /// Profile must be a Region interface. Height and TaperAngle are both required doubles with
        /// no defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020031)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddExtrudedSolid([In, MarshalAs(UnmanagedType.Interface)] Region Profile, [In] double Height, [In] double TaperAngle);
        /// <summary>
        /// Path is typed only as an IDispatch object, so the compiler accepts any dispatch-capable
        /// object. Whether it is a usable path is checked only on the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddExtrudedSolidAlongPath([In, MarshalAs(UnmanagedType.Interface)] Region Profile, [In, MarshalAs(UnmanagedType.IDispatch)] object Path);
        /// <summary>
        /// Both the argument and the result are VARIANTs rather than typed interfaces. The caller
        /// must inspect or cast the returned object, since the signature says nothing about its
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020033)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddRegion([In, MarshalAs(UnmanagedType.Struct)] object ObjectList);
        /// <summary>
        /// The axis is given as a point plus a direction Vector, and Angle is a required double
        /// passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Solid3D AddRevolvedSolid([In, MarshalAs(UnmanagedType.Interface)] Region Profile, [In, MarshalAs(UnmanagedType.Interface)] Point pAxisPoint, [In, MarshalAs(UnmanagedType.Interface)] Vector pAxisDir, [In] double Angle);
    }
}
