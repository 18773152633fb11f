/*
 * Declares the managed view of a COM dual interface for a paper-space entity collection, extending
 * IIcadEntities so the runtime can bind calls either through the vtable or through IDispatch by
 * the DispIds given. Callers walk the collection with foreach through GetEnumerator and its custom
 * marshaler, and read one member by index through the default Item member. They create entities
 * with the Add, Attach and Insert methods, most of which return the new object as a typed
 * interface. Arguments cross as interface pointers, BSTR strings, doubles, ints or VARIANTs as
 * each MarshalAs states, and no logic runs on the managed side.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LanlaZa {
    /// <summary>
    /// ComImport means the runtime supplies no implementation, and the Guid must equal the
    /// interface's IID because casting a COM object to this type queries for it. With a dual
    /// ComImport interface, declaration order fixes the vtable slot of each early-bound call, so
    /// reordering, inserting or removing members misroutes calls; late-bound calls go by DispId
    /// instead.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8011C161-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Item")]
    public interface IIcadPaperSpace : IIcadEntities {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and FRestricted hides the member from
        /// scripting clients. The custom marshaler wraps the returned IEnumVARIANT in an
        /// IEnumerator, so foreach yields each item as object, which the caller casts to the entity
        /// interface it expects.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 marks Item as the default value member. The result arrives as an IDispatch
        /// pointer surfaced as object, so callers cast it themselves; the valid index range is the
        /// server's, and a failing HRESULT from a bad index becomes a managed exception.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] int Index);

        /// <summary>
        /// Point4 defaults to null and then crosses as a null interface pointer, leaving the server
        /// to handle a face given only three corners.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Face3D Add3DFace([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] [MarshalAs(UnmanagedType.Interface)] Point Point3, [In] [MarshalAs(UnmanagedType.Interface)] Point Point4 = null);

        /// <summary>
        /// M and N are plain ints and Vertices a Points collection; nothing in the declaration
        /// checks that they agree, so a mismatch surfaces only as an exception from the server's
        /// HRESULT.
        /// </summary>
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PolygonMesh Add3DMesh([In] int M, [In] int N, [In] [MarshalAs(UnmanagedType.Interface)] Points Vertices);

        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Polyline3D Add3DPoly([In] [MarshalAs(UnmanagedType.Interface)] Points Vertices);

        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Arc AddArc([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius, [In] double StartAngle, [In] double EndAngle);

        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Arc AddArc3pt([In] [MarshalAs(UnmanagedType.Interface)] Point BeginPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point MidPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point EndPoint);

        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AttributeDef AddAttributeDef([In] double Height, [In] AttributeMode Mode, [In] [MarshalAs(UnmanagedType.BStr)] string Prompt, [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] [MarshalAs(UnmanagedType.BStr)] string Tag, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// This and the other primitive builders below (cone, cylinder, sphere, torus, wedge,
        /// elliptical and extruded variants) all return the generic Solid3D interface, so the
        /// return type does not tell callers which primitive they got.
        /// </summary>
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddBox([In] [MarshalAs(UnmanagedType.Interface)] Point Origin, [In] double Length, [In] double Width, [In] double Height);

        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Circle AddCircle([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius);

        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Circle AddCircle3pt([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] [MarshalAs(UnmanagedType.Interface)] Point Point3);

        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddCone([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double BaseRadius, [In] double Height);

        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddCylinder([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius, [In] double Height);

        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dim3PointAngular AddDim3PointAngular([In] [MarshalAs(UnmanagedType.Interface)] Point AngleVertex, [In] [MarshalAs(UnmanagedType.Interface)] Point FirstEndPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point SecondEndPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point TextLocation);

        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimAligned AddDimAligned([In] [MarshalAs(UnmanagedType.Interface)] Point ExtPoint1, [In] [MarshalAs(UnmanagedType.Interface)] Point ExtPoint2, [In] [MarshalAs(UnmanagedType.Interface)] Point TextLocation);

        [DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimAngular AddDimAngular([In] [MarshalAs(UnmanagedType.Interface)] Point AngleVertex, [In] [MarshalAs(UnmanagedType.Interface)] Point FirstEndPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point SecondEndPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point TextLocation);

        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimDiametric AddDimDiametric([In] [MarshalAs(UnmanagedType.Interface)] Point ChordPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point FarChordPoint, [In] double LeaderLength);

        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimOrdinate AddDimOrdinate([In] [MarshalAs(UnmanagedType.Interface)] Point DefintionPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point LeaderEndPoint, [In] bool UseXAxis);

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimRadial AddDimRadial([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] [MarshalAs(UnmanagedType.Interface)] Point ChordPoint, [In] double LeaderLength);

        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DimRotated AddDimRotated([In] [MarshalAs(UnmanagedType.Interface)] Point ExtPoint1, [In] [MarshalAs(UnmanagedType.Interface)] Point ExtPoint2, [In] [MarshalAs(UnmanagedType.Interface)] Point DimLineLocation, [In] double Rotation);

        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Ellipse AddEllipse([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] [MarshalAs(UnmanagedType.Interface)] Vector MajorAxis, [In] double RadiusRatio);

        /// <summary>
        /// Associativity defaults to true. HatchObjectType is Optional with no default, so when
        /// omitted the runtime passes Type.Missing, which crosses as a VT_ERROR VARIANT holding
        /// DISP_E_PARAMNOTFOUND, the COM convention for a left-out argument.
        /// </summary>
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Hatch AddHatch([In] HatchType PatternType, [In] [MarshalAs(UnmanagedType.BStr)] string PatternName, [In] [Optional] [DefaultParameterValue(true)] bool Associativity, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object HatchObjectType);

        /// <summary>
        /// ScaleFactor 1 and RotationAngle 0 are C# defaults baked into each call site at compile
        /// time, so changing them here reaches existing callers only after they are recompiled; the
        /// same holds for every default in this interface.
        /// </summary>
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Image AddImage([In] [MarshalAs(UnmanagedType.BStr)] string ImageFile, [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double ScaleFactor = 1d, [In] double RotationAngle = 0d);

        [DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        InfiniteLine AddInfiniteLine([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2);

        /// <summary>
        /// Annotation defaults to the boxed int 0, which crosses as a VT_I4 VARIANT rather than as
        /// an empty one; Type defaults to vicLineNoArrow.
        /// </summary>
        [DispId(1610743835)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Leader AddLeader([In] [MarshalAs(UnmanagedType.Interface)] Points Points, [In] [Optional] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object Annotation, [In] LeaderType Type = LeaderType.vicLineNoArrow);

        [DispId(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LWPolyline AddLightWeightPolyline([In] [MarshalAs(UnmanagedType.Interface)] Points Vertices);

        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Line AddLine([In] [MarshalAs(UnmanagedType.Interface)] Point StartPoint, [In] [MarshalAs(UnmanagedType.Interface)] Point EndPoint);

        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MText AddMText([In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double Width, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PointEntity AddPointEntity([In] [MarshalAs(UnmanagedType.Interface)] Point Point);

        [DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Polyline AddPolyline([In] [MarshalAs(UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// ListOfFaceIndices is a VARIANT, so a managed array passed here crosses as a SAFEARRAY;
        /// the layout the server expects is not expressed in the signature.
        /// </summary>
        [DispId(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PolyfaceMesh AddPolyfaceMesh([In] [MarshalAs(UnmanagedType.Interface)] Points Vertices, [In] [MarshalAs(UnmanagedType.Struct)] object ListOfFaceIndices);

        [DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Ray AddRay([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2);

        [DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid AddSolid([In] [MarshalAs(UnmanagedType.Interface)] Point Point1, [In] [MarshalAs(UnmanagedType.Interface)] Point Point2, [In] [MarshalAs(UnmanagedType.Interface)] Point Point3, [In] [MarshalAs(UnmanagedType.Interface)] Point Point4 = null);

        [DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddSphere([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double Radius);

        /// <summary>
        /// StartTangent and EndTangent have no defaults, so callers must supply both Vector objects
        /// on every call.
        /// </summary>
        [DispId(1610743845)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Spline AddSpline([In] [MarshalAs(UnmanagedType.Interface)] Points Points, [In] [MarshalAs(UnmanagedType.Interface)] Vector StartTangent, [In] [MarshalAs(UnmanagedType.Interface)] Vector EndTangent);

        [DispId(1610743846)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Table AddTable([In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] int NumRows, [In] int NumColumns, [In] double RowHeight, [In] double ColWidth);

        /// <summary>
        /// Unlike AddMText, the text comes first and the insertion point second here, so swapping
        /// the two calls is a compile error only because their types differ.
        /// </summary>
        [DispId(1610743847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Text AddText([In] [MarshalAs(UnmanagedType.BStr)] string TextString, [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double Height);

        [DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tolerance AddTolerance([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] [MarshalAs(UnmanagedType.Interface)] Vector Direction);

        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddTorus([In] [MarshalAs(UnmanagedType.Interface)] Point Center, [In] double TorusRadius, [In] double TubeRadius);

        [DispId(1610743850)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Trace AddTrace([In] [MarshalAs(UnmanagedType.Interface)] Points Points);

        [DispId(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddWedge([In] [MarshalAs(UnmanagedType.Interface)] Point Origin, [In] double Length, [In] double Width, [In] double Height);

        /// <summary>
        /// Only PathName is required: InsertionPoint defaults to null, the three scales to 1,
        /// Rotation to 0 and bOverlay to false. The bool crosses as a VARIANT_BOOL, the default
        /// marshaling for bool on COM interface methods.
        /// </summary>
        [DispId(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExternalReference AttachExternalReference([In] [MarshalAs(UnmanagedType.BStr)] string PathName, [In] [MarshalAs(UnmanagedType.BStr)] string Name = "", [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint = null, [In] double XScale = 1d, [In] double YScale = 1d, [In] double ZScale = 1d, [In] double Rotation = 0d, [In] bool bOverlay = false);

        /// <summary>
        /// With the defaults, InsertBlock(p, name) sends XScale = YScale = ZScale = 1 and Rotation
        /// = 0, placing the block at unit scale without rotation.
        /// </summary>
        [DispId(1610743853)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BlockInsert InsertBlock([In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] [MarshalAs(UnmanagedType.BStr)] string BlockName, [In] double XScale = 1d, [In] double YScale = 1d, [In] double ZScale = 1d, [In] double Rotation = 0d);

        [DispId(1610743854)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddShape([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Interface)] Point InsertionPoint, [In] double ScaleFactor = 1d, [In] double Rotation = 0d);

        [DispId(1610743855)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddEllipticalCone([In] [MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);

        [DispId(1610743856)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddEllipticalCylinder([In] [MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);

        [DispId(1610743857)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddExtrudedSolid([In] [MarshalAs(UnmanagedType.Interface)] Region Profile, [In] double Height, [In] double TaperAngle);

        /// <summary>
        /// Path is typed only as IDispatch, so any automation object compiles here; a path object
        /// the server cannot use fails at run time as an exception rather than at compile time.
        /// </summary>
        [DispId(1610743858)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddExtrudedSolidAlongPath([In] [MarshalAs(UnmanagedType.Interface)] Region Profile, [In] [MarshalAs(UnmanagedType.IDispatch)] object Path);

        /// <summary>
        /// Both the input list and the result are VARIANTs: a managed array of entity objects
        /// crosses as a SAFEARRAY, and the result comes back as an untyped object that callers must
        /// inspect and cast instead of receiving a Region interface.
        /// </summary>
        [DispId(1610743859)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddRegion([In] [MarshalAs(UnmanagedType.Struct)] object ObjectList);

        [DispId(1610743860)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Solid3D AddRevolvedSolid([In] [MarshalAs(UnmanagedType.Interface)] Region Profile, [In] [MarshalAs(UnmanagedType.Interface)] Point pAxisPoint, [In] [MarshalAs(UnmanagedType.Interface)] Vector pAxisDir, [In] double Angle);

        /// <summary>
        /// Every parameter is optional: Center defaults to null and Width and Height to 0, so
        /// AddPViewport() sends a null interface pointer and two zeros and leaves the outcome to
        /// the server.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PViewport AddPViewport([In] [MarshalAs(UnmanagedType.Interface)] Point Center = null, [In] double Width = 0d, [In] double Height = 0d);
    }
}
