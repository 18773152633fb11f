/*
 * Declares how .NET code calls a COM block object: it can enumerate and index the block's
 * contents, create geometric entities through it, and run operations on the whole block. Callers
 * get an IIcadBlock by casting a runtime-callable wrapper, and that cast runs QueryInterface on
 * the interface's GUID. After that, each call goes either through the vtable or, for late-bound
 * clients, through IDispatch using the member's DispId. Marshalling attributes turn strings into
 * BSTRs, object arguments into VARIANTs and typed arguments into raw interface pointers. A failure
 * HRESULT from the component comes back as a managed exception. No managed state is kept between
 * calls, so the component alone decides which call orders and argument values it accepts.
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime the interface is defined outside .NET, so no managed
    /// implementation is generated. The Guid is the IID that the cast to IIcadBlock asks for, and
    /// if the component does not answer to it the cast throws InvalidCastException. For such
    /// interfaces the CLR takes vtable slots from declaration order. Reordering, inserting or
    /// deleting a member shifts every later slot and sends early-bound calls to the wrong native
    /// method. Every member carries new, so calls made through this type bind to these declarations
    /// rather than to same-signature ones from IIcadEntities.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8011C125-7E36-11D1-BC5A-0060089608A4")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public interface IIcadBlock : IIcadEntities {
        /// <summary>
        /// Drives foreach over the block's contents. DispId -4 is the standard COM id for a new
        /// enumerator, so late-bound clients find it too. The custom marshaler, named by an
        /// assembly-qualified string, wraps the IEnumVARIANT the component returns in a managed
        /// IEnumerator. Each Current value arrives as a plain object that must be cast to the
        /// entity interface the caller expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Fetches one member by integer position. DispId 0 is the COM default-value id, matching
        /// the DefaultMember attribute, so late-bound callers can leave out the member name. The
        /// result crosses as an IDispatch pointer and arrives as object; casting it runs
        /// QueryInterface and throws InvalidCastException on a mismatch. The valid range of Index
        /// is set by the component, and a rejected Index surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object Item([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The DispIds from here to AddRevolvedSolid rise by one per member, and late-bound callers
        /// match them against the component's type information. Changing a value routes
        /// IDispatch.Invoke to a different native member. Point4 defaults to null, so a
        /// three-argument call sends a null interface pointer and the component decides what to
        /// build from the three points it has.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Face3D Add3DFace([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point4 = null);

        /// <summary>
        /// M and N travel as 32-bit integers by value next to the Vertices collection, which
        /// crosses as an interface pointer. Any rule tying the number of vertices to M and N lives
        /// in the component, and a mismatch reaches the caller only as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new PolygonMesh Add3DMesh([global::System.Runtime.InteropServices.In()] int M, [global::System.Runtime.InteropServices.In()] int N, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// Takes the same single Points argument as AddLightWeightPolyline and AddPolyline. The
        /// three differ only in the interface they return, so the method name alone picks the kind
        /// of entity created.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Polyline3D Add3DPoly([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// Center crosses as an interface pointer, while Radius, StartAngle and EndAngle are plain
        /// doubles with no range checks on the managed side. The angle unit and sweep direction are
        /// the component's convention, and a zero or negative Radius is passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Arc AddArc([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double Radius, [global::System.Runtime.InteropServices.In()] double StartAngle, [global::System.Runtime.InteropServices.In()] double EndAngle);

        /// <summary>
        /// Alternative arc constructor that takes three points instead of a center and angles.
        /// Three collinear or coincident points define no arc, so such input can only end in an
        /// exception or whatever result the component chooses.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Arc AddArc3pt([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point BeginPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point MidPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point EndPoint);

        /// <summary>
        /// Prompt, Tag and Value are each marshalled as a BSTR, so a null managed string arrives as
        /// a null BSTR. Mode is an enum and crosses as its underlying integer, so combined or
        /// undefined values are not filtered here. Note that Height comes first and InsertionPoint
        /// sits between Prompt and Tag when calling by position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new AttributeDef AddAttributeDef([global::System.Runtime.InteropServices.In()] double Height, [global::System.Runtime.InteropServices.In()] AttributeMode Mode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Shares its exact parameter list with AddWedge (Point, then Length, Width, Height).
        /// Swapping the two method names compiles without complaint and yields a different solid,
        /// so the name is the only guard.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddBox([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Origin, [global::System.Runtime.InteropServices.In()] double Length, [global::System.Runtime.InteropServices.In()] double Width, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// The center-and-radius form; AddCircle3pt is the point-based alternative and returns the
        /// same Circle interface. Radius is passed through unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Circle AddCircle([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double Radius);

        /// <summary>
        /// Builds the circle through three points. As with AddArc3pt, collinear or coincident
        /// points define no circle.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Circle AddCircle3pt([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3);

        /// <summary>
        /// Same shape as AddCylinder: a Point, then two doubles. Here the first double is
        /// BaseRadius and the second Height, and a positional call that swaps them still compiles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddCone([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double BaseRadius, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Parameter order is Center, Radius, Height, identical in type to AddCone. Only the method
        /// name decides which solid the component builds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddCylinder([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double Radius, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Its parameter list matches AddDimAngular point for point (AngleVertex, FirstEndPoint,
        /// SecondEndPoint, TextLocation). The two differ by DispId and by returned interface, so
        /// choose by the result type needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Dim3PointAngular AddDim3PointAngular([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point AngleVertex, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point FirstEndPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point SecondEndPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);

        /// <summary>
        /// Takes the two extension points and a TextLocation. AddDimRotated takes the same first
        /// two points but adds a line location and an explicit Rotation double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimAligned AddDimAligned([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);

        /// <summary>
        /// Same four points as AddDim3PointAngular, but it returns DimAngular.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimAngular AddDimAngular([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point AngleVertex, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point FirstEndPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point SecondEndPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point TextLocation);

        /// <summary>
        /// Takes two points and a LeaderLength double. Compared with AddDimRadial, the first point
        /// is ChordPoint and the second FarChordPoint, whereas AddDimRadial takes Center then
        /// ChordPoint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimDiametric AddDimDiametric([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ChordPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point FarChordPoint, [global::System.Runtime.InteropServices.In()] double LeaderLength);

        /// <summary>
        /// UseXAxis is a bool with no MarshalAs, and in COM interface methods that defaults to a
        /// VARIANT_BOOL, so true crosses as -1 and false as 0. Named arguments must use the
        /// parameter spelling DefintionPoint exactly as declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimOrdinate AddDimOrdinate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point DefintionPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point LeaderEndPoint, [global::System.Runtime.InteropServices.In()] bool UseXAxis);

        /// <summary>
        /// Center and ChordPoint are interface pointers and LeaderLength a double. Argument order
        /// differs from AddDimDiametric even though the types line up, so positional calls are easy
        /// to mix up.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimRadial AddDimRadial([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ChordPoint, [global::System.Runtime.InteropServices.In()] double LeaderLength);

        /// <summary>
        /// Rotation is the only scalar and comes last, after the three points. Its unit follows the
        /// component's convention for angles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new DimRotated AddDimRotated([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point ExtPoint2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point DimLineLocation, [global::System.Runtime.InteropServices.In()] double Rotation);

        /// <summary>
        /// MajorAxis is a Vector, not a Point, so it cannot be filled with the same kind of object
        /// as Center. RadiusRatio crosses as a plain double and is not range-checked here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Ellipse AddEllipse([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Vector MajorAxis, [global::System.Runtime.InteropServices.In()] double RadiusRatio);

        /// <summary>
        /// Associativity is Optional with DefaultParameterValue true, so leaving it out sends true.
        /// HatchObjectType is Optional with no default, and for COM interfaces C# fills an omitted
        /// optional object with Type.Missing. That marshals as a VARIANT flagged as a missing
        /// parameter rather than as an empty or zero value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Hatch AddHatch([global::System.Runtime.InteropServices.In()] HatchType PatternType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PatternName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Associativity, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HatchObjectType);

        /// <summary>
        /// Only ImageFile and InsertionPoint are required. A two-argument call sends ScaleFactor 1
        /// and RotationAngle 0, and the component resolves the file path, so a bad path surfaces as
        /// an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Image AddImage([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] double ScaleFactor = 1d, [global::System.Runtime.InteropServices.In()] double RotationAngle = 0d);

        /// <summary>
        /// Same (Point, Point) signature as AddRay. The name alone selects which of the two
        /// unbounded line kinds is created.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new InfiniteLine AddInfiniteLine([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);

        /// <summary>
        /// Annotation is Optional with DefaultParameterValue 0, so an omitted argument becomes a
        /// VARIANT holding the integer 0, not the missing-parameter marker AddHatch gets. Type
        /// defaults to LeaderType.vicLineNoArrow. Example: AddLeader(pts) sends pts, a VARIANT of 0
        /// and vicLineNoArrow.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Leader AddLeader([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Annotation, [global::System.Runtime.InteropServices.In()] LeaderType Type = LeaderType.vicLineNoArrow);

        /// <summary>
        /// Same single Points argument as AddPolyline and Add3DPoly; only the returned interface
        /// differs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new LWPolyline AddLightWeightPolyline([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// Start and end points cross as interface pointers. Passing the same point object twice is
        /// not checked here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Line AddLine([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point StartPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point EndPoint);

        /// <summary>
        /// Argument order is InsertionPoint, Width, Text, unlike AddText, which takes its string
        /// first and a Height last. Both orders compile with mixed-up doubles, so check positions
        /// when switching between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new MText AddMText([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] double Width, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Takes one Point and wraps it as an entity. The Point parameter and the returned
        /// PointEntity are different interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new PointEntity AddPointEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point);

        /// <summary>
        /// Same single Points argument as AddLightWeightPolyline and Add3DPoly; the returned
        /// Polyline interface is what distinguishes it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Polyline AddPolyline([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// ListOfFaceIndices is a VARIANT, so a managed int[] placed in it is marshalled as a
        /// SAFEARRAY of 32-bit integers. The element type and index base the component accepts are
        /// not fixed here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new PolyfaceMesh AddPolyfaceMesh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Vertices, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ListOfFaceIndices);

        /// <summary>
        /// Same (Point, Point) signature as AddInfiniteLine. The order of the two points matters to
        /// the component, since swapping them compiles without complaint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Ray AddRay([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);

        /// <summary>
        /// Mirrors Add3DFace: three required points and a Point4 that defaults to null. A
        /// three-argument call sends a null pointer for the fourth corner.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid AddSolid([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point4 = null);

        /// <summary>
        /// Only a Center and a Radius; no range check happens before the call reaches the
        /// component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddSphere([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double Radius);

        /// <summary>
        /// None of the arguments is optional: both tangents must be supplied as Vector objects
        /// alongside the Points.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Spline AddSpline([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Vector StartTangent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Vector EndTangent);

        /// <summary>
        /// Counts come before sizes: NumRows then NumColumns as 32-bit integers, then RowHeight
        /// then ColWidth as doubles. Rows come before columns and height before width, so
        /// positional calls that flip either pair still compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Table AddTable([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] int NumRows, [global::System.Runtime.InteropServices.In()] int NumColumns, [global::System.Runtime.InteropServices.In()] double RowHeight, [global::System.Runtime.InteropServices.In()] double ColWidth);

        /// <summary>
        /// The string comes first here, then InsertionPoint and Height, in contrast to AddMText's
        /// point-first order. TextString is sent as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Text AddText([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TextString, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Text is a BSTR and Direction a Vector, so the orientation is given by a vector argument
        /// rather than an angle.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Tolerance AddTolerance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Vector Direction);

        /// <summary>
        /// TorusRadius comes before TubeRadius, and both are doubles, so swapping them compiles and
        /// changes the solid.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddTorus([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Center, [global::System.Runtime.InteropServices.In()] double TorusRadius, [global::System.Runtime.InteropServices.In()] double TubeRadius);

        /// <summary>
        /// Takes a single Points collection with no other arguments; any rule on how many points it
        /// needs belongs to the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Trace AddTrace([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Points Points);

        /// <summary>
        /// Identical parameter list to AddBox (Origin, Length, Width, Height); only the method name
        /// selects the wedge.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddWedge([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point Origin, [global::System.Runtime.InteropServices.In()] double Length, [global::System.Runtime.InteropServices.In()] double Width, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Only PathName is required. Omitted arguments take their declared defaults: a null
        /// InsertionPoint, XScale, YScale and ZScale of 1, Rotation 0 and bOverlay false. The
        /// component locates the file at PathName, and a failure surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ExternalReference AttachExternalReference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name = "", [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint = null, [global::System.Runtime.InteropServices.In()] double XScale = 1d, [global::System.Runtime.InteropServices.In()] double YScale = 1d, [global::System.Runtime.InteropServices.In()] double ZScale = 1d, [global::System.Runtime.InteropServices.In()] double Rotation = 0d, [global::System.Runtime.InteropServices.In()] bool bOverlay = false);

        /// <summary>
        /// BlockName is a BSTR naming a block the component must be able to find. A call such as
        /// InsertBlock(p, name) also sends XScale, YScale and ZScale of 1 and Rotation 0. The
        /// returned BlockInsert is a separate object from the block this interface wraps.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new BlockInsert InsertBlock([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BlockName, [global::System.Runtime.InteropServices.In()] double XScale = 1d, [global::System.Runtime.InteropServices.In()] double YScale = 1d, [global::System.Runtime.InteropServices.In()] double ZScale = 1d, [global::System.Runtime.InteropServices.In()] double Rotation = 0d);

        /// <summary>
        /// Name and InsertionPoint are required, while ScaleFactor defaults to 1 and Rotation to 0.
        /// This matches AddImage's defaults, but here the string names a shape rather than a file.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Shape AddShape([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point InsertionPoint, [global::System.Runtime.InteropServices.In()] double ScaleFactor = 1d, [global::System.Runtime.InteropServices.In()] double Rotation = 0d);

        /// <summary>
        /// Same parameter list as AddEllipticalCylinder (pCenter, MajorRadius, MinorRadius,
        /// Height). Swapping MajorRadius and MinorRadius is not caught on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddEllipticalCone([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point pCenter, [global::System.Runtime.InteropServices.In()] double MajorRadius, [global::System.Runtime.InteropServices.In()] double MinorRadius, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Identical in types to AddEllipticalCone; the method name alone decides the solid built
        /// from these four arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddEllipticalCylinder([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point pCenter, [global::System.Runtime.InteropServices.In()] double MajorRadius, [global::System.Runtime.InteropServices.In()] double MinorRadius, [global::System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Profile must be a Region interface, and Height and TaperAngle are doubles passed
        /// unchecked. AddExtrudedSolidAlongPath replaces both doubles with a path object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddExtrudedSolid([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile, [global::System.Runtime.InteropServices.In()] double Height, [global::System.Runtime.InteropServices.In()] double TaperAngle);

        /// <summary>
        /// Path is declared as an IDispatch object rather than a typed interface, so any argument
        /// the marshaler can expose through IDispatch compiles. Whether it is a usable path is
        /// settled only by the component at call time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddExtrudedSolidAlongPath([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Path);

        /// <summary>
        /// Both the argument and the result are VARIANTs. A managed object[] of entity wrappers
        /// crosses as a SAFEARRAY of VARIANTs, and the returned object's runtime type is set by the
        /// component, so it must be inspected or cast before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object AddRegion([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ObjectList);

        /// <summary>
        /// The rotation axis is given as a point plus a direction Vector, with Angle as a double.
        /// Any rule tying the axis to the profile's plane is enforced by the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Solid3D AddRevolvedSolid([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Region Profile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point pAxisPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Vector pAxisDir, [global::System.Runtime.InteropServices.In()] double Angle);

        /// <summary>
        /// The DispIds from here to WBlock form a second run, again rising by one per member.
        /// DeleteOriginals is an optional bool defaulting to true, so AddItems(set) sends true;
        /// pass false explicitly to send false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        new void AddItems([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SelectionSet Entities, [global::System.Runtime.InteropServices.In()] bool DeleteOriginals = true);

        /// <summary>
        /// Both arrays are ref VARIANTs marked In and Out. The caller's variables are sent in, and
        /// after the call they hold whatever values the component wrote back, converted to managed
        /// objects. C# requires the variables to be assigned before the call, and a null object
        /// crosses as an empty VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        new void GetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);

        /// <summary>
        /// TypeArray and DataArray are passed in by value as two separate VARIANTs. Any requirement
        /// that their lengths or element kinds correspond is checked only by the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        new void SetXData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);

        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign of failure is an exception. The
        /// managed wrapper is not released by this call; releasing it happens through
        /// Marshal.ReleaseComObject or when the wrapper is collected.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        new void Delete();

        /// <summary>
        /// Parameterless and void like Delete; whether it succeeds for a given block is decided by
        /// the component and reported only through an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        new void Bind();

        /// <summary>
        /// Same no-argument, no-result form as Bind. A failure HRESULT surfaces as an exception, so
        /// wrap the call in exception handling when the block's state is uncertain.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        new void Detach();

        /// <summary>
        /// No arguments and no result; any precondition on the block's current state lives in the
        /// component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        new void Unload();

        /// <summary>
        /// Same shape as Unload, which it sits next to in the vtable. Reordering these
        /// parameterless members would still compile, which is why declaration order must be kept
        /// by hand.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        new void Reload();

        /// <summary>
        /// FileName is marshalled as a BSTR, so a null string arrives as a null BSTR. Path
        /// resolution and write failures are handled by the component and surface as exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        new void WBlock([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
}
