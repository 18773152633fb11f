/*
 * Declares a managed COM import wrapper for a drawing entity, plus an enumeration of entity kinds.
 * EntityClass has no managed bodies: every member is extern with InternalCall, so the runtime
 * forwards each call to the underlying COM object through the interface it is made on. The public
 * virtual methods carry dispatch IDs and serve callers holding the class, Entity or IIcadEntity.
 * The explicitly implemented members answer only through an IIcadEntity2 reference, which is also
 * the only way to reach the properties. Strings cross as BSTR, object arguments as VARIANT or
 * IDispatch, and entity results come back as interface pointers.
 */
namespace LanlaZa
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid lets the runtime bind the class to a COM object instead of managed
	/// code. ClassInterfaceType.None stops a class interface from being generated, so COM clients
	/// see only the implemented interfaces. DefaultMember names Handle as the default member for
	/// late-bound access.
	/// </summary>
	[
	ComImport,
	Guid("8011C1BF-7E36-11D1-BC5A-0060089608A4"),
	ClassInterface(ClassInterfaceType.None),
	DefaultMember("Handle")
	]
	public class EntityClass : IIcadEntity, Entity, IIcadEntity2
	{
		// Interfaces methods:

		#region Interfaces methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();

		/// <summary>
		/// AppName selects whose extended data to read. TypeArray and DataArray are VARIANTs passed
		/// by reference in both directions, so the caller passes variables and reads the arrays
		/// written back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);

		/// <summary>
		/// Unlike GetXData, both arrays go in one direction only, as VARIANTs, so the caller sees
		/// nothing written back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);

		/// <summary>
		/// Returns nothing, so a failure on the COM side reaches the caller only as an exception
		/// from the interop layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void Delete();

		/// <summary>
		/// The result comes back as an interface pointer wrapped as Dictionary. The matching
		/// HasExtensionDictionary check is exposed only through IIcadEntity2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();

		/// <summary>
		/// RotateObjects defaults to false when omitted. Both points cross as interface pointers,
		/// and the produced objects come back together as one SelectionSet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);

		/// <summary>
		/// All six arguments are required: three integer counts and three double gaps, one count
		/// and one gap per axis.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);

		/// <summary>
		/// The result is typed as Entity, not EntityClass, so callers work with it through the
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		public virtual extern void Erase();

		/// <summary>
		/// Both points are passed by reference in both directions, so the caller passes variables
		/// and reads the Point objects written back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The other object is marshaled as IDispatch, so any COM-visible dispatch object can be
		/// passed here. It need not be an EntityClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);

		/// <summary>
		/// BlockName is an optional VARIANT and can be left out by callers. NumberOfParts is a
		/// plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);

		/// <summary>
		/// MakeCopy defaults to true, so a call with only the two points asks for a mirrored copy,
		/// which is returned as an Entity.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);

		/// <summary>
		/// Same contract as Mirror, but takes three points, and MakeCopy again defaults to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);

		/// <summary>
		/// The angle is a double and the base point crosses as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The parameter shares its name with its type, Matrix; it is passed in as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);

		/// <summary>
		/// Takes no arguments and returns nothing; any error comes back as an exception from the
		/// interop layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		public virtual extern void Update();
		#endregion

		
		// Interfaces properties:

		#region Interfaces properties

		extern Application IIcadEntity2.Application
		{
			// The getter returns an interface pointer. With no setter declared, the property is
			// read-only through IIcadEntity2.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Document IIcadEntity2.Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Marshaled as IDispatch and typed object, so callers must cast or use late binding to
		/// work with the parent.
		/// </summary>
		extern object IIcadEntity2.Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// BSTR string, read-only. This is the member that the class-level DefaultMember attribute
		/// names.
		/// </summary>
		extern string IIcadEntity2.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Same call as the public _handitem, reached through IIcadEntity2. The ComAliasName keeps
		/// the unsigned pointer-sized return type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		extern ulong IIcadEntity2._handitem();

		/// <summary>
		/// These explicit members repeat the public signatures without DispId attributes and handle
		/// calls made on an IIcadEntity2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Delete();

		/// <summary>
		/// Lets a caller check for an extension dictionary before calling GetExtensionDictionary;
		/// it is available only through IIcadEntity2.
		/// </summary>
		extern bool IIcadEntity2.HasExtensionDictionary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Dictionary IIcadEntity2.GetExtensionDictionary();

		/// <summary>
		/// The property and its type are both named color. Both the getter and the setter pass the
		/// value as an interface pointer.
		/// </summary>
		extern color IIcadEntity2.color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Uses the same color interface type as the color property, in both directions.
		/// </summary>
		extern color IIcadEntity2.TrueColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern string IIcadEntity2.EntityName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns an EntityType code from the enumeration declared below.
		/// </summary>
		extern EntityType IIcadEntity2.EntityType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Get and set both cross as BSTR strings.
		/// </summary>
		extern string IIcadEntity2.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IIcadEntity2.Linetype
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A plain double in both directions, so it needs no marshaling attribute.
		/// </summary>
		extern double IIcadEntity2.LinetypeScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IIcadEntity2.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// RotateObjects keeps its false default on this interface path too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SelectionSet IIcadEntity2.ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SelectionSet IIcadEntity2.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Entity IIcadEntity2.Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Erase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Points IIcadEntity2.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);

		/// <summary>
		/// BlockName stays optional here, as it is on the public Divide.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Points IIcadEntity2.Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);

		/// <summary>
		/// MakeCopy keeps its true default when the call is made through IIcadEntity2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Entity IIcadEntity2.Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern Entity IIcadEntity2.Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]        
		extern void IIcadEntity2.Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IIcadEntity2.Update();

		/// <summary>
		/// Uses the IcLineWeight enumeration for both get and set, so the value crosses as an
		/// integer-backed enum.
		/// </summary>
		extern IcLineWeight IIcadEntity2.Lineweight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Get and set both cross as BSTR strings.
		/// </summary>
		extern string IIcadEntity2.PlotStyleName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only BSTR string; no setter is declared.
		/// </summary>
		extern string IIcadEntity2.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion

	}
	/// <summary>
	/// Kinds of entity reported by the EntityType property. Values run in a continuous range from 0
	/// to 39 with no gaps.
	/// </summary>
	public enum EntityType
	{
		/// <summary>
		/// Zero is the value of an uninitialized EntityType variable, so a default value reads as
		/// this member.
		/// </summary>
		vicUnknownEntity = 0,
		vic3dFace = 1,
		vic3dPoly = 2,
		vicArc = 3,
		vicAttribute = 4,
		vicAttributeDef = 5,
		vicBlockInsert = 6,
		vicCircle = 7,
		vicDim3PointAngular = 8,
		vicDimAligned = 9,
		vicDimAngular = 10,
		vicDimDiametric = 11,
		vicDimOrdinate = 12,
		vicDimRadial = 13,
		vicDimRotated = 14,
		vicEllipse = 15,
		vicExternalReference = 16,
		vicHatch = 17,
		vicImage = 18,
		vicInfiniteLine = 19,
		vicLeader = 20,
		vicLine = 21,
		vicLWPolyline = 22,
		vicMtext = 23,
		vicPointEntity = 24,
		vicPolyline = 25,
		vicPolygonMesh = 26,
		vicPolyfaceMesh = 27,
		vicPViewport = 28,
		vicRay = 29,
		vicShape = 30,
		vicSolid = 31,
		vicSpline = 32,
		vicText = 33,
		vicTolerance = 34,
		vicTrace = 35,
		vic3dSolid = 36,
		vicRegion = 37,
		vicBody = 38,
		vicTable = 39,
	}

}
