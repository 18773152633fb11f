/*
 * Declares the COM interop binding for a rotated dimension object. The empty DimRotated interface
 * carries a CoClass attribute naming DimRotatedClass, so C# code can write new DimRotated() and
 * get an instance of that class. Both types share one Guid and name Handle as their default
 * member. The class has no managed bodies: each extern virtual method is bound by its DispId, and
 * the runtime forwards the call to the underlying COM object, marshalling arguments as the
 * attributes specify.
 */
namespace LanlaZa
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;


	/// <summary>
	/// A rotated dimension can have an object name, a text reader, or have internally calculated values
	/// for the extension and definition lines, depending on the MeasurementDefinition property.
	/// </summary>
	[ComImport]
	[CoClass(typeof(DimRotatedClass))]
	[Guid("8011C1B9-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Handle")]
	public interface DimRotated : IIcadDimRotated
	{
	}

	/// <summary>
	/// A rotated dimension can have an object name, a text reader, or have internally calculated values
	/// for the extension and definition lines, depending on the MeasurementDefinition property.
	/// </summary>
	[ComImport]
	[Guid("8011C1B9-7E36-11D1-BC5A-0060089608A4")]
	[ClassInterface((short)0)]
	[DefaultMember("Handle")]
	public class DimRotatedClass : IIcadDimRotated, DimRotated
	{
		/// <summary>Returns the handle of the entity.</summary>
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();
		/// <summary>
		/// TypeArray and DataArray are passed by reference as VARIANTs, so the caller supplies
		/// variables that the COM side can overwrite with the result arrays, while AppName travels
		/// as a BSTR.
		/// </summary>
		[DispId(1610743813)]
		public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
		/// <summary>
		/// Unlike GetXData, both arrays are passed by value as VARIANTs and nothing is returned to
		/// the caller.
		/// </summary>
		[DispId(1610743814)]
		public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
		[DispId(1610743815)]
		public virtual extern void Delete();
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();
		/// <summary>
		/// RotateObjects may be omitted and then defaults to false.
		/// </summary>
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects = false);
		[DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Copy();
		[DispId(1610809361)]
		public virtual extern void Erase();
		/// <summary>
		/// Both corners come back through the ref Point arguments rather than a return value, so
		/// the caller must read them after the call.
		/// </summary>
		[DispId(1610809362)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Interface), In, Out] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
		[DispId(1610809363)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		/// <summary>
		/// IntersectingObject is marshalled as IDispatch, so the value passed must be exposable to
		/// COM through that interface.
		/// </summary>
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] Object IntersectingObject, [In] IntersectOptions Option);
		/// <summary>
		/// BlockName is an optional VARIANT, so a C# caller may leave it out and pass only
		/// NumberOfParts.
		/// </summary>
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), Optional, In] object BlockName);
		/// <summary>
		/// MakeCopy defaults to true when the caller omits it.
		/// </summary>
		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy = true);
		/// <summary>
		/// Takes three points instead of Mirror's two, and MakeCopy again defaults to true.
		/// </summary>
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy = true);
		[DispId(1610809368)]
		public virtual extern void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
		[DispId(1610809369)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
		[DispId(1610809370)]
		public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
		[DispId(1610809371)]
		public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
		/// <summary>
		/// The transform is passed as a Matrix interface pointer.
		/// </summary>
		[DispId(1610809372)]
		public virtual extern void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
		[DispId(1610809373)]
		public virtual extern void Update();
	}
}
