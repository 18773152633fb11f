namespace LanlaZa
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// This object is the dimension base object.
	/// </summary>
	[ComImport]
	[CoClass(typeof(DimensionClass))]
	[Guid("8011C19A-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Handle")]
	public interface Dimension : IIcadDimension
	{
	}
	/// <summary>
	/// This object is the dimension base object.
	/// </summary>
	[ClassInterface((short)0)]
	[Guid("8011C19A-7E36-11D1-BC5A-0060089608A4")]
	[ComImport]
	[DefaultMember("Handle")]
	public class DimensionClass: IIcadDimension, Dimension
	{

		/// <summary>Returns the handle of the entity.</summary>
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();
		///<summary>Gets xdata from an entity.</summary>
		///<param name="AppName">[In] The input parameter AppName is the application name of XDataApplicationName.</param>
		///<param name="TypeArray">[In] The input parameter TypeArray is the type array of the entity's XData.</param>
		///<param name="DataArray">[In, out] The in/out parameter DataArray is the data array of the entity's XData.</param>
		[DispId(1610743813)]
		public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref Object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object DataArray);
		[DispId(1610743814)]
		public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] Object TypeArray, [MarshalAs(UnmanagedType.Struct), In] Object DataArray);
		/// <summary>The Delete method deletes the dimension without be able returning it after.</summary>
		[DispId(1610743815)]
		public virtual extern void Delete();
		///<summary>This method gets the extension dictionary.</summary>
		///<returns> Returns <see cref="Dictionary"/>.</returns>
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();
		///<summary>This method creates an array in polar mode and returns a selection set containing the original object and the new objects.</summary>
		///<returns> Returns <see cref="SelectionSet"/>.</returns>
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects = false);
		///<summary>This method creates an array in rectangularmode and returns a selection set containing the original object and the new objects.</summary>
		///<returns> Returns <see cref="SelectionSet"/>.</returns>
		[DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
		///<summary>This method makes a copy of an entity.</summary>
		///<returns> Returns <see cref="Entity"/>.</returns>
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Copy();
		///<summary>This method erases the entity.</summary>
		[DispId(1610809361)]
		public virtual extern void Erase();
		///<summary>This method returns the two extreme corners of the box that encloses the entity.</summary>
		[DispId(1610809362)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Interface), In, Out] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
		///<summary>This method highlights the object.</summary>
		///<param name="HighlightFlag">[In] The input parameter HighlightFlag specifies whether to highlight or not.</param>
		[DispId(1610809363)]
		public virtual extern void Highlight([In] bool HighlightFlag);
		///<summary>This method returns the intersection point of this entity and the other entity.</summary>
		///<returns> Returns <see cref="Points"/>.</returns>
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] Object IntersectingObject, [In] IntersectOptions Option);
		///<summary>This method divides the entity into a number of equal parts and returns the coordinates of the dividing points.</summary>
		///<param name="NumberOfParts">[In] The input parameter NumberOfParts specifies the number of equal parts.</param>
		///<param name="BlockName">[In] The input parameter BlockName specifies the name of block to insert at each dividing point.</param>
		///<returns> Returns <see cref="Points"/>.</returns>
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), Optional, In] object BlockName);
		/// <summary>This method makes a reflected copy of the entity along the line given by two points.</summary>
		/// <param name="Point1">[In] The input parameter Point1 specifies the first point of reflection line.</param>
		/// <param name="Point2">[In] The input parameter Point2 specifies the second point of reflection line.</param>
		/// <param name="MakeCopy">[In] The input parameter MakeCopy specifies whether to leave the original entity unchanged or not.</param>
		/// <returns> Returns <see cref="Entity"/>.</returns>
		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy = true);
		///<summary>This method makes a 3D reflected copy of the entity along the plane of three points.</summary>
		///<param name="Point1">[In] The input parameter Point1 specifies the first point on the plane of reflection.</param>
		///<param name="Point2">[In] The input parameter Point2 specifies the second point on the plane of reflection.</param> 
		///<param name="Point3">[In] The input parameter Point3 specifies the thrid point on the plane of reflection.</param> 
		///<param name="MakeCopy">[In] The input parameter MakeCopy specifies whether to leave the original entity unchanged or not.</param>
		///<returns> Returns <see cref="Entity"/>.</returns>
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy = true);
		///<summary>This method moves the entity from one location to another. Object snap is honored.</summary>
		///<param name="Point1"> [In] The input parameter Point1.</param>
		///<param name="Point2"> [In] The input parameter Point2.</param> 
		[DispId(1610809368)]
		public virtual extern void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
		///<summary>This method rotates the entity.</summary>
		///<param name="BasePoint"> [In] The input parameter BasePoint.</param>
		///<param name="RotationAngle"> [In] The input parameter RotationAngle.</param> 
		[DispId(1610809369)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
		///<summary>This method rotates the entity in a 3D space.</summary>
		///<param name="Point1"> [In] The input parameter Point1.</param>
		///<param name="Point2"> [In] The input parameter Point2.</param> 
		///<param name="RotationAngle"> [In] The input parameter RotationAngle.</param> 
		[DispId(1610809370)]
		public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
		///<summary>This method makes the entity bigger or smaller by a specified scale factor.</summary>
		///<param name="BasePoint"> [In] The input parameter BasePoint.</param>
		///<param name="ScaleFactor"> [In] The input parameter ScaleFactor.</param>
		[DispId(1610809371)]
		public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
		///<summary>This method moves, scales, or rotates the object.</summary>
		///<param name="Matrix"> [In] The input parameter Matrix.</param>
		[DispId(1610809372)]
		public virtual extern void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
		///<summary>This method regenerates the entity on the display. This is a LanlaZa specific function.</summary>
		[DispId(1610809373)]
		public virtual extern void Update();
	}

}
