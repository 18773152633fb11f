/*
 * Declares the early-bound managed view of a COM model-space collection. A caller gets an object
 * implementing it from the COM server, then uses the Add methods to create drawing entities from
 * Point, Points, Vector and Region wrappers. Existing entities are read through Item or walked
 * with foreach. No managed code implements these members: every call crosses into the COM server,
 * which returns the entities as interface pointers wrapped in runtime callable wrappers. Because
 * the interface is dual, calls bind through the vtable, so member order and DispId values must
 * match what the server publishes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LanlaZa
{
	/// <summary>
	/// ComImport with this Guid makes the runtime query the COM object for the interface with that
	/// IID instead of expecting a managed implementation. DefaultMember names Item, matching DispId
	/// 0 below, so late-bound and default-member callers reach the same method. The flags mark the
	/// interface dual and nonextensible: it is callable through both the vtable and IDispatch, and
	/// it has no members beyond those declared. Early-bound calls use vtable slots in declaration
	/// order, so inserting, removing or reordering members here shifts every later slot.
	/// </summary>
	[DefaultMember("Item")]
	[ComImport]
	[Guid("8011C160-7E36-11D1-BC5A-0060089608A4")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IIcadModelSpace : IIcadEntities
	{
		/// <summary>
		/// DispId -4 is the standard enumerator id. The custom marshaler turns the IEnumVARIANT the
		/// server returns into an IEnumerator, which is what lets C# foreach walk the entities.
		/// FRestricted hides the member from scripting and browsing clients.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default value member. The result arrives as an IDispatch-typed
		/// object, so callers cast it to the entity interface they expect. No range check on Index
		/// happens on the managed side.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] int Index);

		/// <summary>
		/// The DispIds from here to the last method run consecutively in declaration order, and
		/// each must equal the id the server uses for late-bound calls. Point4 defaults to null, so
		/// a call with three points passes a null interface pointer for the fourth and leaves its
		/// meaning to the server.
		/// </summary>
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Face3D Add3DFace([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [MarshalAs(UnmanagedType.Interface), In] Point Point4 = null);

		/// <summary>
		/// M and N are plain ints passed through unchecked next to one Points collection; any
		/// agreement between them and the vertex count is up to the server.
		/// </summary>
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PolygonMesh Add3DMesh([In] int M, [In] int N, [MarshalAs(UnmanagedType.Interface), In] Points Vertices);

		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Polyline3D Add3DPoly([MarshalAs(UnmanagedType.Interface), In] Points Vertices);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743816)]
		Arc AddArc([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double Radius, [In] double StartAngle, [In] double EndAngle);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743817)]
		Arc AddArc3pt([MarshalAs(UnmanagedType.Interface), In] Point BeginPoint, [MarshalAs(UnmanagedType.Interface), In] Point MidPoint, [MarshalAs(UnmanagedType.Interface), In] Point EndPoint);

		/// <summary>
		/// Prompt, Tag and Value are marshaled as BSTRs, and AttributeMode crosses as its
		/// underlying integer value.
		/// </summary>
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AttributeDef AddAttributeDef([In] double Height, [In] AttributeMode Mode, [MarshalAs(UnmanagedType.BStr), In] string Prompt, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [MarshalAs(UnmanagedType.BStr), In] string Tag, [MarshalAs(UnmanagedType.BStr), In] string Value);

		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddBox([MarshalAs(UnmanagedType.Interface), In] Point Origin, [In] double Length, [In] double Width, [In] double Height);

		[DispId(1610743820)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Circle AddCircle([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double Radius);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743821)]
		Circle AddCircle3pt([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3);

		[DispId(1610743822)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddCone([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double BaseRadius, [In] double Height);

		[DispId(1610743823)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddCylinder([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double Radius, [In] double Height);

		[DispId(1610743824)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dim3PointAngular AddDim3PointAngular([MarshalAs(UnmanagedType.Interface), In] Point AngleVertex, [MarshalAs(UnmanagedType.Interface), In] Point FirstEndPoint, [MarshalAs(UnmanagedType.Interface), In] Point SecondEndPoint, [MarshalAs(UnmanagedType.Interface), In] Point TextLocation);

		[DispId(1610743825)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DimAligned AddDimAligned([MarshalAs(UnmanagedType.Interface), In] Point ExtPoint1, [MarshalAs(UnmanagedType.Interface), In] Point ExtPoint2, [MarshalAs(UnmanagedType.Interface), In] Point TextLocation);

		[DispId(1610743826)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DimAngular AddDimAngular([MarshalAs(UnmanagedType.Interface), In] Point AngleVertex, [MarshalAs(UnmanagedType.Interface), In] Point FirstEndPoint, [MarshalAs(UnmanagedType.Interface), In] Point SecondEndPoint, [MarshalAs(UnmanagedType.Interface), In] Point TextLocation);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743827)]
		DimDiametric AddDimDiametric([MarshalAs(UnmanagedType.Interface), In] Point ChordPoint, [MarshalAs(UnmanagedType.Interface), In] Point FarChordPoint, [In] double LeaderLength);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743828)]
		DimOrdinate AddDimOrdinate([MarshalAs(UnmanagedType.Interface), In] Point DefintionPoint, [MarshalAs(UnmanagedType.Interface), In] Point LeaderEndPoint, [In] bool UseXAxis);

		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DimRadial AddDimRadial([MarshalAs(UnmanagedType.Interface), In] Point Center, [MarshalAs(UnmanagedType.Interface), In] Point ChordPoint, [In] double LeaderLength);

		[DispId(1610743830)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DimRotated AddDimRotated([MarshalAs(UnmanagedType.Interface), In] Point ExtPoint1, [MarshalAs(UnmanagedType.Interface), In] Point ExtPoint2, [MarshalAs(UnmanagedType.Interface), In] Point DimLineLocation, [In] double Rotation);

		[DispId(1610743831)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Ellipse AddEllipse([MarshalAs(UnmanagedType.Interface), In] Point Center, [MarshalAs(UnmanagedType.Interface), In] Vector MajorAxis, [In] double RadiusRatio);

		/// <summary>
		/// DefaultParameterValue gives Associativity a default of true. HatchObjectType is optional
		/// with no default, so omitting it makes the C# compiler pass Missing.Value, which reaches
		/// COM as a VARIANT marking the argument absent.
		/// </summary>
		[DispId(1610743832)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Hatch AddHatch([In] HatchType PatternType, [MarshalAs(UnmanagedType.BStr), In] string PatternName, [In] [Optional] [DefaultParameterValue(true)] bool Associativity, [MarshalAs(UnmanagedType.Struct), In] [Optional] object HatchObjectType);

		/// <summary>
		/// Calling AddImage(file, point) sends ScaleFactor 1.0 and RotationAngle 0.0. Default
		/// values are compiled into the calling code, so changing them here only affects callers
		/// rebuilt against this interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743833)]
		Image AddImage([MarshalAs(UnmanagedType.BStr), In] string ImageFile, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [In] double ScaleFactor = 1.0, [In] double RotationAngle = 0.0);

		[DispId(1610743834)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InfiniteLine AddInfiniteLine([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);

		/// <summary>
		/// Annotation is a VARIANT whose default is the integer 0, not null, so omitting it sends
		/// an integer zero; Type defaults to vicLineNoArrow.
		/// </summary>
		[DispId(1610743835)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Leader AddLeader([MarshalAs(UnmanagedType.Interface), In] Points Points, [MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0), In] object Annotation, [In] LeaderType Type = LeaderType.vicLineNoArrow);

		[DispId(1610743836)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LWPolyline AddLightWeightPolyline([MarshalAs(UnmanagedType.Interface), In] Points Vertices);

		[DispId(1610743837)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Line AddLine([MarshalAs(UnmanagedType.Interface), In] Point StartPoint, [MarshalAs(UnmanagedType.Interface), In] Point EndPoint);

		[DispId(1610743838)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MText AddMText([MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [In] double Width, [MarshalAs(UnmanagedType.BStr), In] string Text);

		[DispId(1610743839)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PointEntity AddPointEntity([MarshalAs(UnmanagedType.Interface), In] Point Point);

		[DispId(1610743840)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Polyline AddPolyline([MarshalAs(UnmanagedType.Interface), In] Points Vertices);

		/// <summary>
		/// ListOfFaceIndices is an untyped VARIANT, so nothing on the managed side checks its shape
		/// or contents.
		/// </summary>
		[DispId(1610743841)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PolyfaceMesh AddPolyfaceMesh([MarshalAs(UnmanagedType.Interface), In] Points Vertices, [MarshalAs(UnmanagedType.Struct), In] object ListOfFaceIndices);

		[DispId(1610743842)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Ray AddRay([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);

		[DispId(1610743843)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid AddSolid([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [MarshalAs(UnmanagedType.Interface), In] Point Point4 = null);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743844)]
		Solid3D AddSphere([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double Radius);

		[DispId(1610743845)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Spline AddSpline([MarshalAs(UnmanagedType.Interface), In] Points Points, [MarshalAs(UnmanagedType.Interface), In] Vector StartTangent, [MarshalAs(UnmanagedType.Interface), In] Vector EndTangent);

		[DispId(1610743846)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Table AddTable([MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [In] int NumRows, [In] int NumColumns, [In] double RowHeight, [In] double ColWidth);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743847)]
		Text AddText([MarshalAs(UnmanagedType.BStr), In] string TextString, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [In] double Height);

		[DispId(1610743848)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Tolerance AddTolerance([MarshalAs(UnmanagedType.BStr), In] string Text, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [MarshalAs(UnmanagedType.Interface), In] Vector Direction);

		[DispId(1610743849)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddTorus([MarshalAs(UnmanagedType.Interface), In] Point Center, [In] double TorusRadius, [In] double TubeRadius);

		[DispId(1610743850)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Trace AddTrace([MarshalAs(UnmanagedType.Interface), In] Points Points);

		[DispId(1610743851)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddWedge([MarshalAs(UnmanagedType.Interface), In] Point Origin, [In] double Length, [In] double Width, [In] double Height);

		/// <summary>
		/// Only PathName is required. A call with just a path sends an empty Name, a null
		/// InsertionPoint, scales of 1.0, rotation 0.0 and bOverlay false.
		/// </summary>
		[DispId(1610743852)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ExternalReference AttachExternalReference([MarshalAs(UnmanagedType.BStr), In] string PathName, [MarshalAs(UnmanagedType.BStr), In] string Name = "", [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint = null, [In] double XScale = 1.0, [In] double YScale = 1.0, [In] double ZScale = 1.0, [In] double Rotation = 0.0, [In] bool bOverlay = false);

		[DispId(1610743853)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BlockInsert InsertBlock([MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [MarshalAs(UnmanagedType.BStr), In] string BlockName, [In] double XScale = 1.0, [In] double YScale = 1.0, [In] double ZScale = 1.0, [In] double Rotation = 0.0);

		[DispId(1610743854)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Shape AddShape([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] Point InsertionPoint, [In] double ScaleFactor = 1.0, [In] double Rotation = 0.0);

		[DispId(1610743855)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddEllipticalCone([MarshalAs(UnmanagedType.Interface), In] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);

		[DispId(1610743856)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddEllipticalCylinder([MarshalAs(UnmanagedType.Interface), In] Point pCenter, [In] double MajorRadius, [In] double MinorRadius, [In] double Height);

		[DispId(1610743857)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddExtrudedSolid([MarshalAs(UnmanagedType.Interface), In] Region Profile, [In] double Height, [In] double TaperAngle);

		/// <summary>
		/// Path is typed only as IDispatch, so any automation object compiles here; whether it is
		/// usable as a path is decided by the server.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743858)]
		Solid3D AddExtrudedSolidAlongPath([MarshalAs(UnmanagedType.Interface), In] Region Profile, [MarshalAs(UnmanagedType.IDispatch), In] object Path);

		/// <summary>
		/// Both the argument and the result are VARIANTs, so the caller must check the returned
		/// object's runtime type before using it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610743859)]
		object AddRegion([MarshalAs(UnmanagedType.Struct), In] object ObjectList);

		/// <summary>
		/// pAxisPoint and pAxisDir cross as interface pointers to their wrappers, and Angle is
		/// passed through unchanged as a double.
		/// </summary>
		[DispId(1610743860)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Solid3D AddRevolvedSolid([MarshalAs(UnmanagedType.Interface), In] Region Profile, [MarshalAs(UnmanagedType.Interface), In] Point pAxisPoint, [MarshalAs(UnmanagedType.Interface), In] Vector pAxisDir, [In] double Angle);
	}
}
