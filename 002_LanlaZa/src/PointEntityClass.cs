/*
 * Wraps a COM point entity, forwarding every call by DispId to the server object. The first group
 * covers the handle, extended data, deletion and the extension dictionary. The second group covers
 * arrays, copy, erase, bounding box, highlight, intersection, divide, mirror, move, rotate, scale
 * and matrix transforms. Methods that produce objects return them as interface references
 * (SelectionSet, Entity, Points), while in-place edits return nothing. Update is its own separate
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace LanlaZa
{
	/// <summary>
	/// ClassInterface none exposes members only through IIcadPointEntity and PointEntity.
	/// DefaultMember names Handle for reflection-based invocation without a member name.
	/// </summary>
	[ComImport]
	[DefaultMember("Handle")]
	[Guid("8011C1A1-7E36-11D1-BC5A-0060089608A4")]
	[ClassInterface((short)0)]
	public class PointEntityClass : IIcadPointEntity, PointEntity
	{
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020005)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object DataArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020006)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object TypeArray, [In][MarshalAs(UnmanagedType.Struct)] object DataArray);
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();

		/// <summary>
		/// RotateObjects defaults to false. That default is compiled into each caller's call site,
		/// so changing it here only affects code rebuilt against this class. The result comes back
		/// as one SelectionSet.
		/// </summary>
		[DispId(0x6003000E)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In][MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In][MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
		/// <summary>
		/// None of the six arguments has a default, so every call must supply row, column and level
		/// counts and all three gaps explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000F)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
		[DispId(0x60030010)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Entity Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030011)]
		public virtual extern void Erase();
		/// <summary>
		/// MinPoint and MaxPoint are in/out interface references, so the server may replace the
		/// Point objects the caller passed rather than only change them.
		/// </summary>
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBoundingBox([In][Out][MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
		[DispId(0x60030013)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// IntersectingObject is marshaled as IDispatch, so any late-bound COM object can be
		/// passed, not only types from this namespace. Option is an IntersectOptions value.
		/// </summary>
		[DispId(0x60030014)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
		/// <summary>
		/// BlockName is an optional VARIANT. If it is omitted, C# sends Type.Missing, which reaches
		/// the server as a missing-argument VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60030015)]
		public virtual extern Points Divide([In] int NumberOfParts, [In][Optional][MarshalAs(UnmanagedType.Struct)] object BlockName);
		/// <summary>
		/// MakeCopy defaults to true, so a call with only two points sends true. The resulting
		/// Entity is returned as an interface reference. As with other defaults, the value is fixed
		/// at each caller's compile time.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030016)]
		public virtual extern Entity Mirror([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
		/// <summary>
		/// Takes three points instead of Mirror's two, and has the same MakeCopy default of true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60030017)]
		public virtual extern Entity Mirror3D([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In][MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
		[DispId(0x60030018)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030019)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
		/// <summary>
		/// Unlike Rotate, which takes one base point, this takes two points plus the angle.
		/// </summary>
		[DispId(0x6003001A)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
		[DispId(0x6003001B)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
		[DispId(0x6003001C)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
		[DispId(0x6003001D)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
	}
}
