/*
 * Declares a runtime-callable wrapper for a second COM class, with the same shape as
 * PolyfaceMeshClass: extern InternalCall methods that the runtime forwards to the COM object. Each
 * member shared with PolyfaceMeshClass carries the same DispId and the same marshalling, so code
 * written against one set of entity calls can drive either object late-bound. This class also
 * implements IIcadPolygonMesh and PolygonMesh and adds AppendVertex and Explode, whose DispIds sit
 * in a separate, higher range. Results such as copies, arrays and exploded parts come back as COM
 * interface references rather than managed objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace LanlaZa
{
    /// <summary>
    /// The Guid differs from PolyfaceMeshClass, so a new expression here creates a different
    /// registered COM object even though most members match.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8011C1A3-7E36-11D1-BC5A-0060089608A4")]
    [DefaultMember("Handle")]
    public class PolygonMeshClass : IIcadPolygonMesh, PolygonMesh
    {
        /// <summary>
        /// DispIds here and below must stay matched to the COM type, because late-bound callers
        /// find each method by its number rather than its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();

        /// <summary>
        /// Type and data arrays go both ways as VARIANTs; values passed in are sent and then
        /// replaced by what comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object DataArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object TypeArray, [In][MarshalAs(UnmanagedType.Struct)] object DataArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();

        /// <summary>
        /// NumberOfObjects and IncludedAngle pass through unchanged; any checking of their range
        /// happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In]int NumberOfObjects, [In]double IncludedAngle, [In][MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In][MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);

        /// <summary>
        /// All three counts and gaps go by value; the created copies come back together in one
        /// SelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In]int NumberOfRows, [In]int NumberOfColumns, [In]int NumberOfLevels, [In]double GapBetweenRows, [In]double GapBetweenColumns, [In]double GapBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void Erase();

        /// <summary>
        /// The caller's MinPoint and MaxPoint variables are replaced with the points the COM object
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void GetBoundingBox([In][Out][MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In]IntersectOptions Option);

        /// <summary>
        /// BlockName may be left out by C# callers, since it is Optional and has no default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In]int NumberOfParts, [Optional][In][MarshalAs(UnmanagedType.Struct)] object BlockName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);

        /// <summary>
        /// MakeCopy defaults to true, the same as in Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In][MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern void Move([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In]double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Interface)] Point Point1, [In][MarshalAs(UnmanagedType.Interface)] Point Point2, [In]double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In]double ScaleFactor);

        /// <summary>
        /// Matrix goes across as an interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Interface)] Matrix Matrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern void Update();

        /// <summary>
        /// Vertices is a Points collection passed as one interface pointer, so a single call may
        /// append several vertices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874894)]
        public virtual extern void AppendVertex([In][MarshalAs(UnmanagedType.Interface)] Points Vertices);

        /// <summary>
        /// Explode returns its results as a SelectionSet interface reference, the same result type
        /// as the array methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874895)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet Explode();
    }
}
