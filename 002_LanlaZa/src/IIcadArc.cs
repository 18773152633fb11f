/*
 * Declares the managed view of a COM interface for an arc object, extending IIcadEntity. It lists
 * the calls managed code can make on an arc: reading and writing extended data, deletion,
 * extension-dictionary access, polar and rectangular arrays, copying, mirroring, moving, rotating,
 * scaling, transforming, intersection, division and offset. No member has a managed body, so the
 * runtime forwards each call to the underlying COM object. Geometry arguments travel as Point and
 * Matrix interface pointers, and multi-result methods return SelectionSet or Points collections.
 */
namespace LanlaZa
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Handle as the default member for late-bound access. The Guid must match
    /// what the COM object answers in QueryInterface for a cast to this interface to succeed.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1050), DefaultMember("Handle"), Guid("8011C165-7E36-11D1-BC5A-0060089608A4")]
    public interface IIcadArc : IIcadEntity
    {
        /// <summary>
        /// The runtime does not place a base interface's members into a ComImport interface's
        /// vtable, so every member callable through this interface is listed here in slot order.
        /// Reordering or removing any member misroutes early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        /// <summary>
        /// TypeArray and DataArray are in-out VARIANTs: callers pass variables and read the values
        /// the COM side wrote into them after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// SetXData takes the same two VARIANT parameters as GetXData, but by value, so nothing is
        /// written back to the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects is passed as false when omitted. The count and angle cross as plain int
        /// and double, both axis points cross as Point interface objects, and the results come back
        /// in a SelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [Optional, DefaultParameterValue(false), In] bool RotateObjects);
        /// <summary>
        /// The three counts give rows, columns and levels, and each gap is a double spacing for the
        /// matching direction; the results come back in a SelectionSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        void Erase();
        /// <summary>
        /// Both points are in-out interface pointers passed by reference, so the caller supplies
        /// two variables and reads the corner objects the callee leaves in them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        void Highlight(bool HighlightFlag);
        /// <summary>
        /// IntersectOptions carries no MarshalAs, so as an enum it crosses as its underlying
        /// integer value, while the other object travels as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, IntersectOptions Option);
        /// <summary>
        /// BlockName is Optional with no default value, so a C# caller that omits it passes
        /// Type.Missing, which COM interop sends as a VARIANT marking a missing parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [Optional, In, MarshalAs(UnmanagedType.Struct)] object BlockName);
        /// <summary>
        /// MakeCopy is passed as true when omitted; Mirror3D takes a third Point and has the same
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [Optional, DefaultParameterValue(true), In] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [Optional, DefaultParameterValue(true), In] bool MakeCopy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, double RotationAngle);
        /// <summary>
        /// ScaleEntity, like Rotate, takes a Point base and a plain double factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001c)]
        void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001d)]
        void Update();
        /// <summary>
        /// The double parameter shares the method's name, and the result returns as a SelectionSet
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet Offset([In] double Offset);
    }
}
