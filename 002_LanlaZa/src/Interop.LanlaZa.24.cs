using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// scroll flasg in the X Axis of he viewport
    /// </summary>
    public enum ScrollFlagsX
    {
        /// <summary>
        /// no scroll
        /// </summary>
        vicScrollNoneX = 8 + 1,
        /// <summary>
        /// scroll left
        /// </summary>
        vicScrollLeft = 0,
        /// <summary>
        /// scroll left page
        /// </summary>
        vicScrollLeftPage = vicScrollLeft + 2,
        /// <summary>
        /// scroll right
        /// </summary>
        vicScrollRight = 1,
        /// <summary>
        /// scroll right page
        /// </summary>
        vicScrollRightPage = vicScrollRight + 2,
        /// <summary>
        /// scroll to left
        /// </summary>
        vicScrollToLeft = 2 * 3,
        /// <summary>
        /// scroll to right
        /// </summary>
        vicScrollToRight = 1 + vicScrollToLeft
    }
    /// <summary>
    /// Scroll flags in the y axis
    /// </summary>
    public enum ScrollFlagsY
    {
        /// <summary>
        /// no scroll
        /// </summary>
        vicScrollNoneY = 8 + 1,
        /// <summary>
        /// scroll up
        /// </summary>
        vicScrollUp = 0,
        /// <summary>
        /// scroll up page
        /// </summary>
        vicScrollUpPage = vicScrollUp + 2,
        /// <summary>
        /// scroll down
        /// </summary>
        vicScrollDown = 1,
        /// <summary>
        /// scroll down page
        /// </summary>
        vicScrollDownPage = vicScrollDown + 2,
        /// <summary>
        /// scroll to top
        /// </summary>
        vicScrollToTop = 2 * 3,
        /// <summary>
        /// scroll to bottom
        /// </summary>
        vicScrollToBottom = 1 + vicScrollToTop
    }

    /// <summary>Abstraction of AutoCAD 2000 class Ray.</summary>
    [Guid("8011C1A6-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Handle")]
    [ComImport]
    public class RayClass : IIcadRay, Ray
    {
        /// <summary>Returns the handle of the entity object.</summary>
        /// <returns>Type: ADDR.</returns>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();

        /// <summary>Returns the value of XData.</summary>
        /// <param name="AppName">Name of the application(s) whose data is to be returned. Type: BSTR.</param>
        /// <param name="TypeArray">VARIANT to which the list of group codes will be written. DEVNOTE: (LanlaZa) An array containing the group codes for the type of data in the corresponding slot of DataArray.</param>
        /// <param name="DataArray">VARIANT to which the XData value will be written. DEVNOTE: (LanlaZa) EED data array</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData(
          [In] [MarshalAs(UnmanagedType.BStr)] string AppName,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);

        /// <summary>Sets the value of XData.</summary>
        /// <param name="TypeArray">VARIANT that contains the list of group codes. DEVNOTE: (LanlaZa) An array containing the group codes for the type of data in the corresponding slot of DataArray.</param>
        /// <param name="DataArray">VARIANT to be assigned to XData. DEVNOTE: (LanlaZa) EED data array</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData(
          [In] [MarshalAs(UnmanagedType.Struct)] object TypeArray,
          [In] [MarshalAs(UnmanagedType.Struct)] object DataArray);

        /// <summary>Erases the object from the AutoCAD drawing. After calling this method, no properties or methods can be applied to the object unless Erase is subsequently called with the ErasedOption parameter set to TRUE (non-zero).</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();

        /// <summary>Returns the dictionary associated with the object.</summary>
        /// <returns>Type: Dictionary.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();

        /// <summary>Creates a selection set of the polar array of objects.</summary>
        /// <param name="NumberOfObjects">Number of array objects. Type: ADDR.</param>
        /// <param name="IncludedAngle">Angle in radians to fill with objects. Type: double.</param>
        /// <param name="CenterPoint">Point(x, y, z) to be the center of ray. Type: Point.</param>
        /// <param name="PointOnAxis">Point(x, y, z) to go through the center of ray. Type: Point.</param>
        /// <param name="RotateObjects">True(non-zero) to rotate the objects as they are copied. Type: BOOLEAN.</param>
        /// <returns>Returns a SelectionSet object. Type: SelectionSet.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar(
          [In] int NumberOfObjects,
          [In] double IncludedAngle,
          [In] [MarshalAs(UnmanagedType.Interface)] Point CenterPoint,
          [In] [MarshalAs(UnmanagedType.Interface)] Point PointOnAxis,
          [In] bool RotateObjects = false);

        /// <summary>Creates a selection set of the rectangular array of objects.</summary>
        /// <param name="NumberOfRows">Number of rows in the array. Type: integer.</param>
        /// <param name="NumberOfColumns">Number of columns in the array. Type: integer.</param>
        /// <param name="NumberOfLevels">Number of levels in the 3D array. Type: integer.</param>
        /// <param name="GapBetweenRows">Distance between each row. Type: double.</param>
        /// <param name="GapBetweenColumns">Distance between each column. Type: double.</param>
        /// <param name="GapBetweenLevels">Distance between each level (3D only). Type: double.</param>
        /// <returns>Returns a SelectionSet object. Type: SelectionSet.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular(
          [In] int NumberOfRows,
          [In] int NumberOfColumns,
          [In] int NumberOfLevels,
          [In] double GapBetweenRows,
          [In] double GapBetweenColumns,
          [In] double GapBetweenLevels);

        /// <summary>Returns a copy of an object.</summary>
        /// <returns>Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();

        /// <summary>Erases the object from the AutoCAD drawing. After calling this method, no properties or methods can be applied to the object unless Erase is subsequently called with the ErasedOption parameter set to TRUE (non-zero).</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern void Erase();

        /// <summary>Gets the current bounding box for an object.</summary>
        /// <param name="MinPoint">Type: Point.</param>
        /// <param name="MaxPoint">Type: Point.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809362)]
        public virtual extern void GetBoundingBox(
          [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MinPoint,
          [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);

        /// <summary>Sets or clears the highlight of an object in the drawing.</summary>
        /// <param name="HighlightFlag">TRUE (non-zero) to highlight the geometry; FALSE (zero) to clear the highlight. Type: BOOLEAN.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>Returns the points at which an object intersects with the specified entity.</summary>
        /// <param name="IntersectingObject">Type: IUnknown.</param>
        /// <param name="Option">Type: IntersectOptions.</param>
        /// <returns>Type: A safearray of 3dpoints as VARIANT. DEVNOTE: Interface FunctionA safearray of 3dpoints as VARIANT.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith(
          [In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject,
          [In] IntersectOptions Option);

        /// <summary>Divides an object into the specified number of equal parts.</summary>
        /// <param name="NumberOfParts">Number of parts. Type: integer.</param>
        /// <param name="BlockName">Name of block to be inserted into the drawing at each division point. If omitted, each division point is marked by using a POINT entity with the current PDMODE and PDSIZE settings. Type: VARIANT.</param>
        /// <returns>Returns a VARIANT that contains the array of division points (as VT_ARRAY | VT_R8) Type: VARIANT.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide(
          [In] int NumberOfParts,
          [MarshalAs(UnmanagedType.Struct)]
          [Optional]
          [In]
          object BlockName);

        /// <summary>Creates a mirror image of an object.</summary>
        /// <param name="Point1">First point on the mirror axis. Type: Point.</param>
        /// <param name="Point2">Second point on the mirror axis. Type: Point.</param>
        /// <param name="MakeCopy">TRUE (non-zero) to create a mirrored copy; FALSE (zero) to mirror the object. Type: BOOLEAN.</param>
        /// <returns>Returns an Entity object. Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] bool MakeCopy = true);

        /// <summary>Mirrors an object in three-dimensional space.</summary>
        /// <param name="Point1">Type: 3dpoint.</param>
        /// <param name="Point2">Type: 3dpoint.</param>
        /// <param name="Point3">Type: 3dpoint.</param>
        /// <param name="MakeCopy">Type: BOOLEAN.</param>
        /// <returns>Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point3,
          [In] bool MakeCopy = true);

        /// <summary>Moves an object from a base point to a second point.</summary>
        /// <param name="Point1">Base point. Type: Point.</param>
        /// <param name="Point2">Displacement point. Type: Point.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809368)]
        public virtual extern void Move(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2);

        /// <summary>Rotates an object around a base point.</summary>
        /// <param name="BasePoint">Point(x, y, z) about which the rotation is performed. Type: Point.</param>
        /// <param name="RotationAngle">Rotation angle in radians. Type: double.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809369)]
        public virtual extern void Rotate(
          [In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint,
          [In] double RotationAngle);

        /// <summary>Rotates the specified Entity in three-dimensional space around the defined axis points.</summary>
        /// <param name="Point1">Type: Point.</param>
        /// <param name="Point2">Type: Point.</param>
        /// <param name="RotationAngle">Type: double.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809370)]
        public virtual extern void Rotate3D(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] double RotationAngle);

        /// <summary>Enlarges or reduces the selected objects equally in the X, Y, and Z directions.</summary>
        /// <param name="BasePoint">Scale base point. Type: Point.</param>
        /// <param name="ScaleFactor">Scale factor. Must be a positive number. Type: double.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809371)]
        public virtual extern void ScaleEntity(
          [In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint,
          [In] double ScaleFactor);

        /// <summary>Transforms an object according to a transformation matrix.</summary>
        /// <param name="Matrix">Transformation matrix. Type: Matrix.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern void TransformBy(
          [In] [MarshalAs(UnmanagedType.Interface)] Matrix Matrix);

        /// <summary>Updates an object that was modified after calling GetBoundingBox.</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809373)]
        public virtual extern void Update();

        /// <summary>Returns a collection of objects offset from this object.</summary>
        /// <param name="Offset">Offset amount in drawing units. A positive value offsets the object in the direction of its normal vector; a negative value offsets the object in the opposite direction. Type: double.</param>
        /// <returns>Returns a SelectionSet object. Type: SelectionSet.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610874884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet Offset([In] double Offset);
    }

    /// <summary>Abstraction of AutoCAD 2000 class Region.</summary>
    [Guid("8ED752B0-7384-45C1-B055-F883365EC1E7")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Handle")]
    [ComImport]
    public class RegionClass : IIcadRegion, Region
    {
        /// <summary>Returns the handle of the entity object.</summary>
        /// <returns>Type: ADDR.</returns>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();

        /// <summary>Returns the value of XData.</summary>
        /// <param name="AppName">Name of the application(s) whose data is to be returned. Type: BSTR.</param>
        /// <param name="TypeArray">VARIANT to which the list of group codes will be written. DEVNOTE: (LanlaZa) An array containing the group codes for the type of data in the corresponding slot of DataArray.</param>
        /// <param name="DataArray">VARIANT to which the XData value will be written. DEVNOTE: (LanlaZa) EED data array</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData(
          [In] [MarshalAs(UnmanagedType.BStr)] string AppName,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);

        /// <summary>Sets the value of XData.</summary>
        /// <param name="TypeArray">VARIANT that contains the list of group codes. DEVNOTE: (LanlaZa) An array containing the group codes for the type of data in the corresponding slot of DataArray.</param>
        /// <param name="DataArray">VARIANT to be assigned to XData. DEVNOTE: (LanlaZa) EED data array</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData(
          [In] [MarshalAs(UnmanagedType.Struct)] object TypeArray,
          [In] [MarshalAs(UnmanagedType.Struct)] object DataArray);

        /// <summary>Erases the object from the AutoCAD drawing. After calling this method, no properties or methods can be applied to the object unless Erase is subsequently called with the ErasedOption parameter set to TRUE (non-zero).</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();

        /// <summary>Returns the dictionary associated with the object.</summary>
        /// <returns>Type: Dictionary.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();

        /// <summary>Creates a selection set of the polar array of objects</summary>
        /// <param name="NumberOfObjects">Number of array objects. Type: ADDR.</param>
        /// <param name="IncludedAngle">Angle in radians to fill with objects. Type: double.</param>
        /// <param name="CenterPoint">Point(x, y, z) to be the center of ray. Type: Point.</param>
        /// <param name="PointOnAxis">Point(x, y, z) to go through the center of ray. Type: Point.</param>
        /// <param name="RotateObjects">True(non-zero) to rotate the objects as they are copied. Type: BOOLEAN.</param>
        /// <returns>Returns a SelectionSet object. Type: SelectionSet.</returns>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar(
          [In] int NumberOfObjects,
          [In] double IncludedAngle,
          [In] [MarshalAs(UnmanagedType.Interface)] Point CenterPoint,
          [In] [MarshalAs(UnmanagedType.Interface)] Point PointOnAxis,
          [In] bool RotateObjects = false);

        /// <summary>Creates a selection set of the rectangular array of objects.</summary>
        /// <param name="NumberOfRows">Number of rows in the array. Type: int.</param>
        /// <param name="NumberOfColumns">Number of columns in the array. Type: int.</param>
        /// <param name="NumberOfLevels">Number of levels in the 3D array. Type: int.</param>
        /// <param name="GapBetweenRows">Distance between each row. Type: double.</param>
        /// <param name="GapBetweenColumns">Distance between each column. Type: double.</param>
        /// <param name="GapBetweenLevels">Distance between each level (3D only). Type: double.</param>
        /// <returns>Returns a SelectionSet object. Type: SelectionSet.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular(
          [In] int NumberOfRows,
          [In] int NumberOfColumns,
          [In] int NumberOfLevels,
          [In] double GapBetweenRows,
          [In] double GapBetweenColumns,
          [In] double GapBetweenLevels);

        /// <summary>Returns a copy of an object.</summary>
        /// <returns>Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();

        /// <summary>Erases the object from the AutoCAD drawing. After calling this method, no properties or methods can be applied to the object unless Erase is subsequently called with the ErasedOption parameter set to TRUE (non-zero).</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern void Erase();

        /// <summary>Gets the current bounding box for an object.</summary>
        /// <param name="MinPoint">Type: Point.</param>
        /// <param name="MaxPoint">Type: Point.</param>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetBoundingBox(
          [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MinPoint,
          [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);

        /// <summary>Sets or clears the highlight of an object in the drawing.</summary>
        /// <param name="HighlightFlag">TRUE (non-zero) to highlight the geometry; FALSE (zero) to clear the highlight. Type: BOOLEAN.</param>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>Returns the points at which an object intersects with the specified entity.</summary>
        /// <param name="IntersectingObject">Type: IUnknown.</param>
        /// <param name="Option">Type: IntersectOptions.</param>
        /// <returns>Type: A safearray of 3dpoints as VARIANT.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith(
          [In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject,
          [In] IntersectOptions Option);

        /// <summary>Divides an object into the specified number of equal parts.</summary>
        /// <param name="NumberOfParts">Number of parts. Type: int.</param>
        /// <param name="BlockName">Name of block to be inserted into the drawing at each division point. If omitted, each division point is marked by using a POINT entity with the current PDMODE and PDSIZE settings. Type: VARIANT.</param>
        /// <returns>Returns a VARIANT that contains the array of division points (as VT_ARRAY | VT_R8) Type: VARIANT.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide(
          [In] int NumberOfParts,
          [MarshalAs(UnmanagedType.Struct)]
          [Optional]
          [In]
          object BlockName);

        /// <summary>Creates a mirror image of an object.</summary>
        /// <param name="Point1">First point on the mirror axis. Type: Point.</param>
        /// <param name="Point2">Second point on the mirror axis. Type: Point.</param>
        /// <param name="MakeCopy">TRUE (non-zero) to create a mirrored copy; FALSE (zero) to mirror the object. Type: BOOLEAN.</param>
        /// <returns>Returns an Entity object. Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] bool MakeCopy = true);

        /// <summary>Mirrors an object in three-dimensional space.</summary>
        /// <param name="Point1">Type: Point.</param>
        /// <param name="Point2">Type: Point.</param>
        /// <param name="Point3">Type: Point.</param>
        /// <param name="MakeCopy">Type: BOOLEAN.</param>
        /// <returns>Type: Entity.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point3,
          [In] bool MakeCopy = true);

        /// <summary>Moves an object from a base point to a second point.</summary>
        /// <param name="Point1">Base point. Type: Point.</param>
        /// <param name="Point2">Displacement point. Type: Point.</param>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Move(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2);

        /// <summary>Rotates an object around a base point.</summary>
        /// <param name="BasePoint">Point(x, y, z) about which the rotation is performed. Type: Point.</param>
        /// <param name="RotationAngle">Rotation angle in radians. Type: double.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809369)]
        public virtual extern void Rotate(
          [In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint,
          [In] double RotationAngle);

        /// <summary>Rotates the specified Entity in three-dimensional space around the defined axis points.</summary>
        /// <param name="Point1">Type: Point.</param>
        /// <param name="Point2">Type: Point.</param>
        /// <param name="RotationAngle">Type: double.</param>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rotate3D(
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point1,
          [In] [MarshalAs(UnmanagedType.Interface)] Point Point2,
          [In] double RotationAngle);

        /// <summary>Enlarges or reduces the selected objects equally in the X, Y, and Z directions.</summary>
        /// <param name="BasePoint">Scale base point. Type: Point.</param>
        /// <param name="ScaleFactor">Scale factor. Must be a positive number. Type: double.</param>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity(
          [In] [MarshalAs(UnmanagedType.Interface)] Point BasePoint,
          [In] double ScaleFactor);

        /// <summary>Transforms an object according to a transformation matrix.</summary>
        /// <param name="Matrix">Transformation matrix. Type: Matrix.</param>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformBy(
          [In] [MarshalAs(UnmanagedType.Interface)] Matrix Matrix);

        /// <summary>Updates an object that was modified after calling GetBoundingBox.</summary>
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Update();

        /// <summary>Perform a boolean operation on two regions.</summary>
        /// <param name="Operation">Type of boolean operation. Type: BooleanType. DEVNOTE: (LanlaZa) Mapped to Operation</param>
        /// <param name="pObject">Second region. Type: Region.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610874889)]
        public virtual extern void Boolean(
          [In] IcBooleanType Operation,
          [In] [MarshalAs(UnmanagedType.Interface)] Region pObject);

        /// <summary>Breaks the region into a composite entity consisting of wires and surfaces.</summary>
        /// <returns>Type: Object.</returns>
        [DispId(1610874890)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Explode();
    }

    /// <summary>Abstraction of a registered application name in the drawing.</summary>
    [Guid("8011C143-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Handle")]
    [TypeLibType(2)]
    [ComImport]
    public class RegisteredApplicationClass : IIcadRegisteredApplication, RegisteredApplication
    {
        /// <summary>Returns the handle of the entity object.</summary>
        /// <returns>Type: ADDR.</returns>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();

        /// <summary>Returns the value of XData.</summary>
        /// <param name="AppName">Name of the application(s) whose data is to be returned. Type: BSTR.</param>
        /// <param name="TypeArray">VARIANT to which the list of group codes will be written.</param>
        /// <param name="DataArray">VARIANT to which the XData value will be written.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void GetXData(
          [In] [MarshalAs(UnmanagedType.BStr)] string AppName,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
          [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object DataArray);

        /// <summary>Sets the value of XData.</summary>
        /// <param name="TypeArray">VARIANT that contains the list of group codes.</param>
        /// <param name="DataArray">VARIANT to be assigned to XData.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetXData(
          [In] [MarshalAs(UnmanagedType.Struct)] object TypeArray,
          [In] [MarshalAs(UnmanagedType.Struct)] object DataArray);

        /// <summary>Deletes the object.</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        public virtual extern void Delete();

        /// <summary>Returns the dictionary associated with the object.</summary>
        /// <returns>Type: Dictionary.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
    }

    /// <summary>Collection of the registered application names in the drawing.</summary>
    [Guid("8011C144-7E36-11D1-BC5A-0060089608A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [TypeLibType(2)]
    [ComImport]
    public class RegisteredApplicationsClass : IIcadRegisteredApplications, RegisteredApplications, IEnumerable
    {
        /// <summary>Returns an enumerator over the registered applications.</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>Registers a new application name.</summary>
        /// <param name="Name">Name of the application. Type: BSTR.</param>
        /// <returns>Type: RegisteredApplication.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RegisteredApplication Add(
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>Returns the registered application at the given index or name.</summary>
        /// <param name="Index">Index or name of the item. Type: VARIANT.</param>
        /// <returns>Type: RegisteredApplication.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RegisteredApplication Item(
          [In] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
