/*
 * Declares two COM interfaces through which managed code drives an entity object that lives in a
 * COM server: IIcadEntity carries the editing methods on top of IIcadDbItem, and IIcadEntity2
 * extends it, redeclares those methods and adds the entity's properties. No member has a managed
 * body; the runtime's COM wrapper forwards each call either by vtable slot or, for late binding,
 * by the DispId on the member. Both interfaces give a shared member the same DispId, so a dispatch
 * call reaches the same native member through either one. Values cross the boundary as BSTR
 * strings, interface pointers, IDispatch objects or VARIANTs, as each MarshalAs states.
 */
using LanlaZa;

namespace LanlaZa
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Reflection;

	#region enums
	#endregion

	#region structs
	#endregion
	
	#region interfaces

	/// <summary>
	/// Members of IIcadEntity are listed again here because a ComImport interface gets vtable slots
	/// only for the members it declares itself, in declaration order. With no InterfaceType
	/// attribute the interface is treated as dual, so early-bound calls index slots that follow the
	/// IDispatch ones. Reordering, inserting or removing a member shifts every later slot and sends
	/// calls to the wrong native method, so the order has to match the server's interface
	/// definition exactly.
	/// </summary>
	[TypeLibType(4176)]
	[Guid("8011C18C-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Handle")]
	[ComImport]
	public interface IIcadEntity2 : IIcadEntity
	{
		/// <summary>
		/// Read-only; the getter returns an Application interface pointer, which the runtime wraps
		/// in a managed proxy.
		/// </summary>
		[DispId(1610743808)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(1610743809)]
		Document Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743809)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Marshalled as IDispatch and typed object, so callers must cast or use late binding to
		/// reach its members; this declaration does not fix its concrete type.
		/// </summary>
		[DispId(1610743810)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		
		/// <summary>
		/// DispId 0 together with DefaultMember makes Handle the default value of the object, so a
		/// late-bound read of the object itself, with no member name, returns this string.
		/// </summary>
		[DispId(0)]
		string Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Returns a pointer-sized unsigned value, which ComAliasName records as ULONG_PTR while
		/// the managed signature holds it as a ulong; it is a number, whereas Handle comes back as
		/// a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		ulong _handitem();
		
		/// <summary>
		/// TypeArray and DataArray are in/out VARIANTs: the caller's values go in and the callee's
		/// values come back in the same variables, so callers pass ref variables and read both
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void GetXData(
			[In, MarshalAs(UnmanagedType.BStr)] string AppName,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
		
		/// <summary>
		/// Takes the two VARIANTs by value, so nothing is returned through them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void SetXData(
			[In, MarshalAs(UnmanagedType.Struct)] object TypeArray,
			[In, MarshalAs(UnmanagedType.Struct)] object DataArray);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Delete();
		
		/// <summary>
		/// Read-only; with no MarshalAs the bool uses the default COM interface marshalling as
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(1610743816)]
		bool HasExtensionDictionary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743816)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dictionary GetExtensionDictionary();
		
		/// <summary>
		/// color and TrueColor are separate read/write properties with their own DispIds, both
		/// typed color and both passed as interface pointers in each direction.
		/// </summary>
		[DispId(1610809344)]
		color color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809344)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809344)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610809346)]
		color TrueColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809346)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809346)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610809348)]
		string EntityName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809348)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610809349)]
		EntityType EntityType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809349)]
			get;
		}
		
		[DispId(1610809350)]
		string Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809350)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809350)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1610809352)]
		string Linetype
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809352)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809352)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1610809354)]
		double LinetypeScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809354)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809354)]
			[param: In]
			set;
		}
		
		[DispId(1610809356)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809356)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809356)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// RotateObjects is false when a C# caller omits it; CenterPoint and PointOnAxis travel as
		/// Point interface pointers, so both must be COM Point objects, and the result comes back
		/// as a SelectionSet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SelectionSet ArrayPolar(
			[In] int NumberOfObjects,
			[In] double IncludedAngle,
			[In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint,
			[In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis,
			[In] bool RotateObjects = false);
		
		/// <summary>
		/// Has no optional parameters, so callers pass every count and gap explicitly, including
		/// the level count and level gap.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SelectionSet ArrayRectangular(
			[In] int NumberOfRows,
			[In] int NumberOfColumns,
			[In] int NumberOfLevels,
			[In] double GapBetweenRows,
			[In] double GapBetweenColumns,
			[In] double GapBetweenLevels);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Copy();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void Erase();
		
		/// <summary>
		/// Both points are in/out interface pointers that the callee may replace, so callers pass
		/// ref variables and read the box corners from them after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void GetBoundingBox(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint,
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void Highlight(
			[In] bool HighlightFlag);
		
		/// <summary>
		/// IntersectingObject is typed object but marshalled as IDispatch, so it must be a
		/// dispatch-capable object; Option is an enum passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points IntersectWith(
			[In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject,
			[In] IntersectOptions Option);
		
		/// <summary>
		/// BlockName is optional with no default value; when a C# caller omits it, the compiler
		/// passes Missing.Value, which reaches the server as a VARIANT marked as not supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points Divide(
			[In] int NumberOfParts,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
		
		/// <summary>
		/// MakeCopy is true when a C# caller omits it; the Entity returned is whatever interface
		/// pointer the server hands back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Mirror(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In] bool MakeCopy = true);
		
		/// <summary>
		/// Takes three points instead of Mirror's two, with the same MakeCopy default of true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Mirror3D(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point3,
			[In] bool MakeCopy = true);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		void Move(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		void Rotate(
			[In, MarshalAs(UnmanagedType.Interface)] Point BasePoint,
			[In] double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		void Rotate3D(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In] double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		void ScaleEntity(
			[In, MarshalAs(UnmanagedType.Interface)] Point BasePoint,
			[In] double ScaleFactor);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		void TransformBy(
			[In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		void Update();
		
		/// <summary>
		/// Passes the IcLineWeight enum as its underlying integer, since no MarshalAs is given.
		/// </summary>
		[DispId(1610809374)]
		IcLineWeight Lineweight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809374)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809374)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Read and written as BSTR, like Layer and Linetype.
		/// </summary>
		[DispId(1610809376)]
		string PlotStyleName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809376)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809376)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1610809378)]
		string ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809378)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// Base of IIcadEntity2 and itself derived from IIcadDbItem; it declares only methods, each
	/// carrying the same DispId as its counterpart in IIcadEntity2. Its own vtable slots follow the
	/// order listed here, which differs from IIcadEntity2's because none of the property accessors
	/// appear in this interface.
	/// </summary>
	[TypeLibType(4176)]
	[Guid("8011C18F-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Handle")]
	[ComImport]
	public interface IIcadEntity : IIcadDbItem
	{
		#region methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		ulong _handitem();
		
		/// <summary>
		/// Same in/out VARIANT contract as GetXData on IIcadEntity2: both arrays are passed by ref
		/// and read back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void GetXData(
			[In, MarshalAs(UnmanagedType.BStr)] string AppName,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void SetXData(
			[In, MarshalAs(UnmanagedType.Struct)] object TypeArray,
			[In, MarshalAs(UnmanagedType.Struct)] object DataArray);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Delete();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dictionary GetExtensionDictionary();
		
		/// <summary>
		/// RotateObjects defaults to false here as well, so early- and late-bound callers that omit
		/// it get the same value through either interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SelectionSet ArrayPolar(
			[In] int NumberOfObjects,
			[In] double IncludedAngle,
			[In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint,
			[In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis,
			[In] bool RotateObjects = false);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SelectionSet ArrayRectangular(
			[In] int NumberOfRows,
			[In] int NumberOfColumns,
			[In] int NumberOfLevels,
			[In] double GapBetweenRows,
			[In] double GapBetweenColumns,
			[In] double GapBetweenLevels);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Copy();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void Erase();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void GetBoundingBox(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint,
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void Highlight(
			[In] bool HighlightFlag);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points IntersectWith(
			[In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject,
			[In] IntersectOptions Option);
		
		/// <summary>
		/// BlockName is optional in the same way as on IIcadEntity2, so omitting it passes
		/// Missing.Value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points Divide(
			[In] int NumberOfParts,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Mirror(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In] bool MakeCopy = true);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Entity Mirror3D(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point3,
			[In] bool MakeCopy = true);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		void Move(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		void Rotate(
			[In, MarshalAs(UnmanagedType.Interface)] Point BasePoint,
			[In] double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		void Rotate3D(
			[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
			[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
			[In] double RotationAngle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		void ScaleEntity(
			[In, MarshalAs(UnmanagedType.Interface)] Point BasePoint,
			[In] double ScaleFactor);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		void TransformBy(
			[In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
		
		/// <summary>
		/// Last slot of this interface; a member placed above it would shift the slots of every
		/// member that follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809373)]
		void Update();
		#endregion
	}

	#endregion
}
