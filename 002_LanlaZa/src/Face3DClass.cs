/*
 * Gives C# a typed handle on a native COM object of the class whose GUID appears below, with every
 * member an extern InternalCall stub that the runtime forwards to that object. Its members up to
 * Update repeat, with the same names, signatures and DispIds, those of ExternalReferenceClass. It
 * ends with a getter and setter pair that read and write one boolean per integer index. Nothing is
 * cached on the managed side: each get asks the native object and each set changes it.
 */
using System.Runtime.InteropServices;

namespace LanlaZa
{
    /// <summary>
    /// Creating the class with new asks COM for the CLSID in Guid, so a missing registration
    /// surfaces as an exception at construction. ClassInterface(0) is ClassInterfaceType.None: the
    /// members are reached only through IIcad3DFace and Face3D. DefaultMember directs late-bound
    /// callers that give no member name to Handle.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8011C192-7E36-11D1-BC5A-0060089608A4")]
    [System.Runtime.InteropServices.ClassInterface((short) 0)]
    [System.Reflection.DefaultMember("Handle")]
    public class Face3DClass : IIcad3DFace, Face3D
    {
        /// <summary>
        /// The return crosses as an unsigned 64-bit value; ComAliasName keeps the type library's
        /// ULONG_PTR name for tools without changing marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Results come back only through the two by-reference VARIANTs, so the caller's TypeArray
        /// and DataArray variables are replaced by the values the native side writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void GetXData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In, Out] ref object TypeArray, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In, Out] ref object DataArray);
        /// <summary>
        /// Both VARIANTs are In only and passed by value, so this call sends data and receives
        /// nothing back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void SetXData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object TypeArray, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object DataArray);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Delete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// NumberOfObjects and IncludedAngle go by value; the two points go as interface pointers,
        /// and RotateObjects is false unless given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point CenterPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point PointOnAxis, [In] bool RotateObjects = false);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        /// <summary>
        /// The result is typed as the general Entity interface, not Face3DClass, so reaching
        /// GetInvisibleEdge on it needs a cast, which the runtime performs as a COM QueryInterface
        /// and which throws if the object does not support the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809361)]
        public virtual extern void Erase();
        /// <summary>
        /// MinPoint and MaxPoint are In and Out references, so the caller's variables are
        /// overwritten by the interface pointers the native side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        public virtual extern void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In, Out] ref Point MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In, Out] ref Point MaxPoint);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject must be exposable as IDispatch; the result is a Points interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), In] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// Omitting BlockName makes C# pass Type.Missing, which the native side sees as an absent
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In, Optional] object BlockName);
        /// <summary>
        /// Point1 and Point2 go as interface pointers; MakeCopy defaults to true, written in at
        /// each call site that omits it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Entity Mirror([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point2, [In] bool MakeCopy = true);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point3, [In] bool MakeCopy = true);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809368)]
        public virtual extern void Move([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point2);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809369)]
        public virtual extern void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point BasePoint, [In] double RotationAngle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809370)]
        public virtual extern void Rotate3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point Point2, [In] double RotationAngle);
        /// <summary>
        /// BasePoint is an interface pointer and ScaleFactor a double by value; this declaration
        /// does not check the factor, so zero or negative values reach the native object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809371)]
        public virtual extern void ScaleEntity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Matrix is passed as an interface pointer, so the caller must supply a Matrix object
        /// rather than an array of numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809372)]
        public virtual extern void TransformBy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] Matrix Matrix);
        /// <summary>
        /// Takes nothing and returns nothing; a failure HRESULT surfaces as an exception because
        /// PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809373)]
        public virtual extern void Update();
        /// <summary>
        /// Index goes by value as an int; the bool result is marshaled from the COM VARIANT_BOOL by
        /// default, so only its true or false meaning survives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874890)]
        public virtual extern bool GetInvisibleEdge([In] int Index);
        /// <summary>
        /// Takes the same int Index as GetInvisibleEdge plus a bool State, both by value; no bounds
        /// check on Index is made here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874891)]
        public virtual extern void SetInvisibleEdge([In] int Index, [In] bool State);
    }
}
