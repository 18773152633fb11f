/*
 * Declares managed wrappers for COM coclasses so that .NET code can work with drawing entities,
 * layers and the layer collection through runtime-callable wrappers. Each class pairs a class id
 * with the interfaces it implements. Every member is an extern InternalCall whose body the runtime
 * forwards to the COM object, with strings marshaled as BSTRs, objects as VARIANTs and geometry
 * arguments as interface pointers. The two entity classes share one block of members with matching
 * dispatch ids and then add their own. No state is kept on the managed side.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new InfiniteLineClass() ask COM to create the object under
    /// that class id instead of running a managed constructor. ClassInterface None means no extra
    /// class interface is generated, so callers go through the implemented interfaces.
    /// DefaultMember names Handle as the member that late-bound default access resolves to.
    /// </summary>
    [Guid("8011C1AE-7E36-11D1-BC5A-0060089608A4"), ClassInterface(ClassInterfaceType.None), ComImport, DefaultMember("Handle")]
    public class InfiniteLineClass : IIcadInfiniteLine, InfiniteLine
    {
        /// <summary>
        /// Returns a pointer-sized value that the type library types as the ULONG_PTR alias;
        /// ComAliasName only records that alias, and the managed type stays ulong. All three object
        /// classes here give this member the same dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        /// <summary>
        /// The Dictionary arrives as a COM interface pointer wrapped in a runtime-callable wrapper,
        /// which keeps the COM reference alive until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Dictionary GetExtensionDictionary();
        /// <summary>
        /// AppName goes out as a BSTR. TypeArray and DataArray are VARIANTs passed in and out, so
        /// the caller must pass variables and then read the results from them after the call. What
        /// they hold on return is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Unlike GetXData, this takes no application name and passes both arguments in only. A
        /// managed array placed in either object is marshaled as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// RotateObjects defaults to false at the C# call site. That default is compiled into each
        /// caller, so changing it here does not affect callers that are already built. CenterPoint
        /// and PointOnAxis go as interface pointers, so they must be COM Point objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        /// <summary>
        /// All six arguments are required and passed by value with no managed validation, so zero
        /// or negative counts and gaps reach the COM object unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6004000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [DispId(0x60040010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// Both points are ref interface pointers, so the callee may replace the objects the caller
        /// passed. Read MinPoint and MaxPoint from the variables after the call rather than through
        /// references taken earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040012)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040013)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshaled as IDispatch, so any automation object can be passed and
        /// not only these classes. Option travels as the enum's integer value; for example,
        /// vicExtendBoth is sent as 3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040014)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        /// <summary>
        /// BlockName is Optional. When C# callers omit it, Type.Missing is passed, which reaches
        /// the COM object as a missing-argument VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040015)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, MarshalAs(UnmanagedType.Struct), Optional] object BlockName);
        /// <summary>
        /// MakeCopy defaults to true, so a call with just two points asks for a copy unless false
        /// is passed explicitly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [DispId(0x60040018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040019)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001a)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [DispId(0x6004001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// Matrix is passed as a COM interface pointer, so it must be a COM Matrix object and not a
        /// managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001c)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6004001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// This Offset has a different dispatch id from LWPolylineClass.Offset. Early-bound calls
        /// go through the interface and late-bound calls look the id up by name, so neither relies
        /// on the ids matching.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60050004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SelectionSet Offset([In] double Offset);
    }

    /// <summary>
    /// Values are implicit and count from 0: vicExtendNone is 0, vicExtendThisEntity 1,
    /// vicExtendOtherEntity 2 and vicExtendBoth 3. Reordering or inserting members shifts the
    /// numbers the COM object receives.
    /// </summary>
    public enum IntersectOptions
    {
        vicExtendNone,
        vicExtendThisEntity,
        vicExtendOtherEntity,
        vicExtendBoth
    }

    /// <summary>
    /// Carries the same shared members with the same dispatch ids as InfiniteLineClass, then adds
    /// vertex, bulge and width members whose ids form their own block.
    /// </summary>
    [Guid("8011C19E-7E36-11D1-BC5A-0060089608A4"), ClassInterface(ClassInterfaceType.None), DefaultMember("Handle"), ComImport]
    public class LWPolylineClass : IIcadLightWeightPolyline, LWPolyline
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x6004000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayPolar([In] int NumberOfObjects, [In] double IncludedAngle, [In, MarshalAs(UnmanagedType.Interface)] Point CenterPoint, [In, MarshalAs(UnmanagedType.Interface)] Point PointOnAxis, [In] bool RotateObjects = false);
        [DispId(0x6004000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelectionSet ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double GapBetweenRows, [In] double GapBetweenColumns, [In] double GapBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Copy();
        [DispId(0x60040011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MinPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point MaxPoint);
        [DispId(0x60040013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Points IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, [In] IntersectOptions Option);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Points Divide([In] int NumberOfParts, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Entity Mirror([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] bool MakeCopy = true);
        [DispId(0x60040017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity Mirror3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In, MarshalAs(UnmanagedType.Interface)] Point Point3, [In] bool MakeCopy = true);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040018)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040019)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double RotationAngle);
        [DispId(0x6004001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6004001b)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Interface)] Point BasePoint, [In] double ScaleFactor);
        [DispId(0x6004001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Interface)] Matrix Matrix);
        [DispId(0x6004001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Index and Point go to the COM object as an int and an interface pointer. Nothing checks
        /// the index on the managed side, so any failure shows up as an exception from the COM
        /// call.
        /// </summary>
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddVertex([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point Point);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000b)]
        public virtual extern SelectionSet Explode();
        /// <summary>
        /// Reads the bulge by vertex index, the same indexing that SetBulge uses; the double is
        /// returned directly as the COM return value.
        /// </summary>
        [DispId(0x6005000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetBulge([In] int Index);
        /// <summary>
        /// StartWidth and EndWidth are ref doubles filled by the callee. Because they are both In
        /// and Out, their values before the call are sent as well, so the caller must pass
        /// initialized variables.
        /// </summary>
        [DispId(0x6005000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetWidth([In] int Index, [In, Out] ref double StartWidth, [In, Out] ref double EndWidth);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6005000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SelectionSet Offset([In] double Offset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000f)]
        public virtual extern void SetBulge([In] int Index, [In] double Bulge);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050010)]
        public virtual extern void SetWidth([In] int SegmentIndex, [In] double StartWidth, [In] double EndWidth);
    }

    /// <summary>
    /// TypeLibType(2) sets the FCanCreate flag. This class has only the object-level members
    /// (handle, XData, extension dictionary and Delete) and none of the entity geometry members.
    /// </summary>
    [Guid("8011C149-7E36-11D1-BC5A-0060089608A4"), ClassInterface(ClassInterfaceType.None), ComImport, DefaultMember("Handle"), TypeLibType(2)]
    public class LayerClass : IIcadLayer, Layer
    {
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public virtual extern ulong _handitem();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary GetExtensionDictionary();
    }

    /// <summary>
    /// DefaultMember Item, together with dispatch id 0 on Item, makes Item the collection's default
    /// value, so late-bound indexing of this object calls Item.
    /// </summary>
    [DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("8011C14A-7E36-11D1-BC5A-0060089608A4"), TypeLibType(2), ComImport]
    public class LayersClass : IIcadLayers, Layers, IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard new-enum id, and TypeLibFunc(1) marks the member
        /// restricted. The custom marshaler turns the IEnumVARIANT that the COM object returns into
        /// an IEnumerator, which is what makes foreach over a LayersClass work.
        /// </summary>
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Name goes out as a BSTR and the Layer comes back as an interface pointer. What happens
        /// on a duplicate or empty name is up to the COM object, and a failed call surfaces as an
        /// exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern Layer Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index is a VARIANT, so an int and a string both marshal. Which kinds the COM object
        /// accepts is not checked here.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Layer Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
