/*
 * Declares the COM dual interface for a text entity: the item members, then the shared entity
 * editing operations for arraying, copying, erasing, bounds, highlighting, intersection, dividing,
 * mirroring, moving, rotating, scaling, transforming and updating. The members match IIcadTable's
 * inherited block one for one in order and dispatch ID, since the runtime binds each call by slot
 * position. Reordering either list breaks calls made through the vtable.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa {
/// <summary>
/// Casting a COM object to this interface does a QueryInterface for this GUID, so the value must
/// match the server's. FDual lets both vtable calls and dispatch calls work.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid("8011C17B-7E36-11D1-BC5A-0060089608A4")]
[DefaultMember("Handle")]
public interface IIcadText : IIcadEntity {
	/// <summary>
	/// The return carries a ULONG_PTR alias, and the managed side reads it as a 64-bit unsigned
	/// integer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	[return: ComAliasName("LanlaZa.ULONG_PTR")]
	UInt64 _handitem();
	/// <summary>
	/// Both arrays are passed by reference as VARIANTs, so results arrive in the caller's variables
	/// rather than as a return value.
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
	/// RotateObjects may be left out, and then false is passed. The arrayed copies come back as a
	/// selection set.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809358)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SelectionSet ArrayPolar(
		[In] int NumberOfObjects,
		[In] double IncludedAngle,
		[In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint,
		[In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis,
		[In, Optional, DefaultParameterValue(false)] bool RotateObjects);
	/// <summary>
	/// All arguments are positional: first the three int counts, then the three double gaps in row,
	/// column, level order. Swapping a count and a gap won't compile, but swapping two gaps will.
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
	/// MinPoint and MaxPoint are passed by reference as interface pointers, so the bounds are read
	/// from the caller's variables after the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809362)]
	void GetBoundingBox(
		[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint,
		[In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809363)]
	void Highlight([In] bool HighlightFlag);
	/// <summary>
	/// The other object is passed as an IDispatch pointer, so it must be a COM object that exposes
	/// IDispatch. Option crosses as the enum's integer value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809364)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Points IntersectWith(
		[In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject,
		[In] IntersectOptions Option);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809365)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Points Divide(
		[In] int NumberOfParts,
		[In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
	/// <summary>
	/// MakeCopy defaults to true, so a call without it asks for a mirrored copy.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809366)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Entity Mirror(
		[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
		[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
		[In, Optional, DefaultParameterValue(true)] bool MakeCopy);
	/// <summary>
	/// Takes three points, one more than Mirror, and uses the same MakeCopy default of true.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809367)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Entity Mirror3D(
		[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
		[In, MarshalAs(UnmanagedType.Interface)] Point Point2,
		[In, MarshalAs(UnmanagedType.Interface)] Point Point3,
		[In, Optional, DefaultParameterValue(true)] bool MakeCopy);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809368)]
	void Move(
		[In, MarshalAs(UnmanagedType.Interface)] Point Point1,
		[In, MarshalAs(UnmanagedType.Interface)] Point Point2);
	/// <summary>
	/// Takes a base point and an angle, while Rotate3D below takes two points and an angle.
	/// </summary>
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
	/// <summary>
	/// The matrix is passed as an interface pointer, not as a managed array.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809372)]
	void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
	/// <summary>
	/// Update is the last inherited slot. Any member added to this interface must go after it so
	/// the earlier slots keep their positions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809373)]
	void Update();
}	// LanlaZa.IIcadText
}	// LanlaZa
