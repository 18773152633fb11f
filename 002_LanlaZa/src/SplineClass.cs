/*
 * Declares the managed face of a COM class for a spline entity. Each method is an extern
 * InternalCall, so the runtime forwards the call to the COM object named by the Guid and no C#
 * body runs. ComImport lets `new SplineClass()` create that COM object from its class ID.
 * ClassInterfaceType.None means no class interface is generated, so callers reach the members
 * through IIcadSpline and Spline. The members cover handle and extended-data access, general
 * entity editing such as copying, mirroring, arraying and transforming, and spline editing of fit
 * points, control points and weights; all state lives in the COM object.
 */
namespace LanlaZa
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names "Handle" as the member that reflection's default-member lookup resolves
    /// to, such as InvokeMember called with an empty name.
    /// </summary>
    [Guid("8011C1AA-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class SplineClass : IIcadSpline, Spline
    {
        /// <summary>
        /// The ComAliasName only records the native type name for tools; the value itself is
        /// marshaled as a 64-bit unsigned integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Both arrays are passed as VARIANTs by reference in both directions, so the callee
        /// replaces whatever the caller's variables held. They come back as two separate values the
        /// caller must read together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), Out, In] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), Out, In] ref object DataArray);
        /// <summary>
        /// Takes the same two-VARIANT shape that GetXData returns, passed in only, so a type array
        /// and data array read from one entity can be handed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void Delete();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// Dictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects may be left out by callers, in which case false is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In, Optional, DefaultParameterValue(false)] bool RotateObjects);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both Point references travel in and out, so the callee can hand back different Point
        /// objects in the caller's variables. Pass variables, not expressions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Interface), In, Out] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface), In, Out] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshaled as an IDispatch pointer, so the argument must be a COM
        /// object that exposes IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is an optional VARIANT that callers may omit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [MarshalAs(UnmanagedType.Struct), In, Optional] object BlockName);
        /// <summary>
        /// MakeCopy may be omitted, in which case true is passed. The same holds for Mirror3D
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In, DefaultParameterValue(true), Optional] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In, DefaultParameterValue(true), Optional] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The Matrix is passed as a COM interface pointer, not as a managed array of numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001d)]
        public virtual extern void Update();
        /// <summary>
        /// Fit points, control points and weights are all addressed by an int index. The callee
        /// decides the valid range and the numbering, and the marshaler adds no bounds check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040011)]
        public virtual extern void AddFitPoint([In] int Index, [MarshalAs(UnmanagedType.Interface), In] Point FitPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040012)]
        public virtual extern void DeleteFitPoint([In] int Index);
        /// <summary>
        /// Order goes straight to the COM object; any check on its value happens there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040013)]
        public virtual extern void ElevateOrder([In] int Order);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Point GetControlPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Point GetFitPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040016)]
        public virtual extern double GetWeight([In] int Index);
        /// <summary>
        /// Returns the new geometry as a SelectionSet rather than changing this spline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet Offset([In] double Offset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040018)]
        public virtual extern void PurgeFitData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040019)]
        public virtual extern void Reverse();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001a)]
        public virtual extern void SetControlPoint([In] int Index, [MarshalAs(UnmanagedType.Interface), In] Point ControlPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001b)]
        public virtual extern void SetFitPoint([In] int Index, [MarshalAs(UnmanagedType.Interface), In] Point FitPoint);
        /// <summary>
        /// The attribute order differs from the other members, but the meaning is the same: the
        /// call dispatches on its DispId.
        /// </summary>
        [DispId(0x6004001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetWeight([In] int Index, [In] double Weight);
    }
}
