/*
 * Declares the .NET view of a COM dual interface for an external-reference entity, so managed code
 * can call the host object through the runtime's COM interop layer. Each member is an InternalCall
 * stub: the runtime forwards the call to the COM object and marshals the arguments according to
 * their attributes. The members before GetAttributes use the same DispIds as IIcadHatch. Because
 * the interface is dual, calls go through vtable slots taken in declaration order, so inserting,
 * removing or reordering members would send calls to the wrong slot.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// The Guid is the interface ID the runtime queries for when a COM object is cast to this type.
    /// The TypeLibType flags mark the interface as dual and dispatchable, so it can be reached
    /// through its vtable and also by DispId through IDispatch.
    /// </summary>
    [ComImport, Guid("8011C17F-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIcadExternalReference : IIcadEntity
    {
        // Methods
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        ulong _handitem();
        /// <summary>
        /// Both ref object arguments are marshaled as VARIANTs in both directions. The caller
        /// passes variables, where null goes in as an empty VARIANT, and after the call reads back
        /// whatever the COM object stored in them.
        /// </summary>
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object DataArray);
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct), In] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary GetExtensionDictionary();
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [MarshalAs(UnmanagedType.Interface), In] Point CenterPoint, [MarshalAs(UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Copy();
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// The two Point arguments are interface pointers passed in and out, so after the call the
        /// variables may refer to different Point objects than the ones supplied.
        /// </summary>
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface), In, Out] ref Point MinPoint, [MarshalAs(UnmanagedType.Interface), In, Out] ref Point MaxPoint);
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is typed object but marshaled as an IDispatch pointer, so it must be
        /// something the runtime can expose through IDispatch.
        /// </summary>
        [DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Divide([In] int NumberOfParts, [Optional, MarshalAs(UnmanagedType.Struct), In] object BlockName);
        [DispId(1610809366), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy = true);
        [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity Mirror3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [MarshalAs(UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy = true);
        [DispId(1610809368), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2);
        [DispId(1610809369), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [DispId(1610809370), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Interface), In] Point Point1, [MarshalAs(UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        [DispId(1610809371), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
        [DispId(1610809372), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Interface), In] Matrix Matrix);
        [DispId(1610809373), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// GetAttributes is the only member here not shared with IIcadHatch, and it sits last, so
        /// it takes the final vtable slot of this interface.
        /// </summary>
        [DispId(1610874897), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attributes GetAttributes();
    }
}
