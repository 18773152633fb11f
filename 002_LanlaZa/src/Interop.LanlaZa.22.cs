/*
 * Declares managed wrappers for four COM classes: a collection of Linetype objects, an MText
 * object, a matrix and a single linetype. Managed code can create these or receive them and then
 * call their members. Every member is extern with InternalCall, so its body runs in the COM
 * object, and the runtime marshals arguments as the MarshalAs attributes say: strings as BSTR,
 * object as VARIANT, interface types as COM interface pointers. The classes keep no managed state
 * and share data only by passing each other's interfaces, as when Add returns a Linetype or
 * TransformBy takes a Matrix.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;

    /// <summary>
    /// ComImport with this Guid makes new LinetypesClass() create the COM object by that class ID.
    /// DefaultMember("Item") lets languages that honour it treat Item as the default member, and
    /// implementing IEnumerable lets foreach walk the collection through GetEnumerator.
    /// </summary>
    [ComImport, DefaultMember("Item"), 
    Guid("8011C14C-7E36-11D1-BC5A-0060089608A4"), 
    ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LinetypesClass : IIcadLinetypes, Linetypes, IEnumerable
    {
        /// <summary>
        /// The EnumeratorToEnumVariantMarshaler wraps the COM enumerator in a managed IEnumerator,
        /// so each item arrives as an object the caller must cast; FRestricted marks the member
        /// restricted in the type library.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The name goes out as a BSTR and the new entry comes back as a Linetype interface
        /// pointer; nothing on the managed side checks for an empty or duplicate name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Linetype Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index travels as a VARIANT, so an int or a string both marshal; which kinds are accepted
        /// is decided by the COM object, and dispatch ID 0 matches the DefaultMember attribute on
        /// the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Linetype Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Each read is a fresh call into the COM object, not a cached field.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both arguments are BSTR strings in the order LinetypeName, FileName; swapping them still
        /// compiles, since the types match.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string LinetypeName, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Unlike the other three classes this one carries no TypeLibType FCanCreate flag.
    /// </summary>
    [DefaultMember("Handle"), ComImport, Guid("8011C1A0-7E36-11D1-BC5A-0060089608A4"), 
    ClassInterface(ClassInterfaceType.None)]
    public class MTextClass : IIcadMText, MText
    {
        /// <summary>
        /// ComAliasName records the type-library alias ULONG_PTR; the value arrives as a 64-bit
        /// ulong on the managed side.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// Both arrays are ref VARIANTs marked In and Out, so the caller's variables are sent and
        /// then overwritten with what the COM side writes back; read them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object DataArray);
        /// <summary>
        /// Same VARIANT pair as GetXData but passed by value, so nothing is written back into the
        /// caller's variables.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [MarshalAs(UnmanagedType.Struct), In] object DataArray);
        /// <summary>
        /// Delete and Erase are separate members with dispatch IDs 0x60020007 and 0x60030011; the
        /// managed side adds nothing to tell them apart.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// RotateObjects defaults to false, and the C# compiler writes that value in at each call
        /// site that omits it, so changing the default here only affects recompiled callers.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are ref In/Out interface pointers, so the COM side can replace the caller's
        /// Point references; read MinPoint and MaxPoint after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, so any COM-visible object fits the
        /// signature; Option is an enum passed as its integer value.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is Optional with no default, so omitting it makes the compiler pass
        /// Missing.Value, which interop sends as a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true when a caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        /// <summary>
        /// Like Mirror, but it takes three points, and MakeCopy again defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Takes the Matrix interface, so a MatrixClass instance filled through SetValue can be
        /// passed directly.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Returns a SelectionSet, the same type ArrayPolar and ArrayRectangular give back.
        /// </summary>
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet Explode();
    }

    /// <summary>
    /// Creatable with new through ComImport and FCanCreate; its values live in the COM object and
    /// are read or written one cell at a time.
    /// </summary>
    [ComImport, Guid("8011C119-7E36-11D1-BC5A-0060089608A4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MatrixClass : IIcadMatrix, Matrix
    {
        /// <summary>
        /// Row and Column are plain ints that nothing here range-checks; any limit is enforced by
        /// the COM object.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetValue([In] int Row, [In] int Column);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([In] int Row, [In] int Column, [In] double Value);
    }

    /// <summary>
    /// Repeats the handle, extended-data and dictionary members of MTextClass with the same
    /// dispatch IDs, then adds indexed per-entry properties.
    /// </summary>
    [Guid("8011C14B-7E36-11D1-BC5A-0060089608A4"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LinetypeClass : IIcadLinetype, Linetype
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, MarshalAs(UnmanagedType.Struct), Out] ref object TypeArray, [MarshalAs(UnmanagedType.Struct), In, Out] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// Getter only; the BSTR result is converted to a managed string.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SpecialName and the shared dispatch ID 0x60040008 on this getter and the next setter
        /// mark them as one indexed property; C# cannot declare named indexed properties, so
        /// callers invoke get_ and set_ directly.
        /// </summary>
        [SpecialName, DispId(0x60040008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DashLengthAt(int Index);
        [DispId(0x60040008), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DashLengthAt(int Index, [In] double pVal);
        [SpecialName, DispId(0x6004000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_ShapeScaleAt(int Index);
        [DispId(0x6004000a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ShapeScaleAt(int Index, [In] double pVal);
        /// <summary>
        /// The value is a 16-bit short, so numbers above 32767 do not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000c), SpecialName]
        public virtual extern short get_ShapeNumberAt(int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000c), SpecialName]
        public virtual extern void set_ShapeNumberAt(int Index, [In] short pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6004000e)]
        public virtual extern double get_ShapeRotationAt(int Index);
        [DispId(0x6004000e), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShapeRotationAt(int Index, [In] double pVal);
        /// <summary>
        /// Returns a VARIANT rather than a typed value, so the caller must cast the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040010), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ShapeOffsetAt(int Index);
        [DispId(0x60040010), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShapeOffsetAt(int Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040012), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextStyle get_ShapeStyleAt(int Index);
        /// <summary>
        /// Shares 0x60040012 with the getter; it names its argument pStyle instead of pVal, which
        /// matters only to callers using named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040012), SpecialName]
        public virtual extern void set_ShapeStyleAt(int Index, [MarshalAs(UnmanagedType.Interface), In] TextStyle pStyle);
    }
}
