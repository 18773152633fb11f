#pragma warning disable 1591
namespace LanlaZa
{
    /// <summary>
    /// ComImport with this Guid makes the interface a view onto a COM object, so casting a wrapper
    /// to IIcadRay performs a QueryInterface for this GUID and throws InvalidCastException at run
    /// time if the object lacks it. Changing the GUID breaks every such cast. A ComImport interface
    /// does not inherit its base's vtable layout, which is why the entity members are declared
    /// again here. Declaration order fixes the vtable slot each early-bound call uses.
    /// DefaultMember names Handle as the member that late-bound and reflection callers pick when
    /// none is named.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8011C176-7E36-11D1-BC5A-0060089608A4")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [global::System.Reflection.DefaultMemberAttribute("Handle")]
    public interface IIcadRay : IIcadEntity
    {
        /// <summary>
        /// The type library types the result as ULONG_PTR, a pointer-sized unsigned value, and it
        /// surfaces here as a 64-bit ulong, so it fits without truncation in both 32- and 64-bit
        /// processes. The DispId is the number IDispatch callers use to reach this member, so it
        /// must stay equal to the type library's value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020004))]
        [return: global::System.Runtime.InteropServices.ComAliasName("LanlaZa." +
            "ULONG_PTR")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong _handitem();

        /// <summary>
        /// AppName crosses as a BSTR. TypeArray and DataArray are in/out VARIANTs, so whatever the
        /// caller's variables hold goes in, and whatever the native side stores replaces it in the
        /// same variables after the call. Because a VARIANT can hold any type, including a
        /// SAFEARRAY that arrives as a managed array, callers receive plain object values and must
        /// test and cast them before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020005))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);

        /// <summary>
        /// This is the input-only counterpart of GetXData. Both arguments go in as VARIANTs by
        /// value, so a managed array passed here is converted to a SAFEARRAY for the call, and
        /// nothing is written back to the caller's variables.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020006))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);

        /// <summary>
        /// PreserveSig is not set, so a failure HRESULT returned by the native side is turned into
        /// a managed exception instead of being returned. This holds for every method in the file,
        /// and it is the only way a caller of Delete learns that the call failed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020007))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// The native interface pointer comes back wrapped in a runtime callable wrapper typed as
        /// Dictionary. A null pointer from the native side arrives as null, so callers should check
        /// the result before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020009))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Dictionary GetExtensionDictionary();

        /// <summary>
        /// The count travels as a 32-bit int and the angle as a double, both by value. CenterPoint
        /// and PointOnAxis are interface pointers to Point objects, so callers must already hold
        /// Point wrappers; raw coordinates are not accepted. The default for RotateObjects is
        /// compiled into each call site, so ArrayPolar(6, angle, c, p) is emitted as ArrayPolar(6,
        /// angle, c, p, false). The result arrives as a SelectionSet wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000E))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet ArrayPolar(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfObjects,
            [global::System.Runtime.InteropServices.InAttribute()]
            double IncludedAngle,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point CenterPoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point PointOnAxis,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool RotateObjects = false);

        /// <summary>
        /// All six arguments are required and passed by value: three counts as int and three gaps
        /// as double. Passing a fractional count such as 2.5 will not compile without an explicit
        /// cast, whereas an int gap widens to double implicitly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000F))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet ArrayRectangular(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfRows,
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfColumns,
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfLevels,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenRows,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenColumns,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenLevels);

        /// <summary>
        /// The result is typed as the general Entity interface, not IIcadRay. To reach ray-only
        /// members, cast it; the cast issues a QueryInterface and throws InvalidCastException if
        /// the object does not support the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030010))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Copy();

        /// <summary>
        /// Takes no arguments and returns nothing, so, as with Delete, the only outcome a caller
        /// can observe is success or an exception raised from a failure HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030011))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// Both points are marked In and Out, so the Point references a caller passes are sent to
        /// the native side and then overwritten with whatever it returns. Callers pass ref locals
        /// and read MinPoint and MaxPoint only after the call completes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030012))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MinPoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MaxPoint);

        /// <summary>
        /// With no MarshalAs, a bool on a COM interface method is marshalled as VARIANT_BOOL, so
        /// true is sent as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030013))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight(
            [global::System.Runtime.InteropServices.InAttribute()]
            bool HighlightFlag);

        /// <summary>
        /// IntersectingObject is declared as object but marshalled as an IDispatch pointer, so the
        /// argument has to be an object that can be handed over through IDispatch, typically
        /// another entity wrapper. Option is an enum and crosses as its underlying integer. The
        /// intersection results come back wrapped as Points.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030014))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Points IntersectWith(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject,
            [global::System.Runtime.InteropServices.InAttribute()]
            global::LanlaZa.IntersectOptions Option);

        /// <summary>
        /// NumberOfParts is passed by value as an int. BlockName is an optional VARIANT: callers
        /// may leave it out, and when they supply it, the VARIANT can carry whatever value the
        /// native side expects. The result is a Points wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030015))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Points Divide(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfParts,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object BlockName);

        /// <summary>
        /// Point1 and Point2 are interface pointers passed by value. MakeCopy defaults to true
        /// here, the opposite of ArrayPolar's false, so Mirror(a, b) is compiled as Mirror(a, b,
        /// true). The result is typed as Entity.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030016))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Mirror(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool MakeCopy = true);

        /// <summary>
        /// Same pattern as Mirror, with a third point. Because the default true is a compile-time
        /// constant baked into callers, changing it here only takes effect for call sites that are
        /// recompiled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030017))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Mirror3D(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point3,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool MakeCopy = true);

        /// <summary>
        /// The two points are positional interface pointers and nothing is returned. Swapping
        /// Point1 and Point2 at a call site changes what the native side receives, and the compiler
        /// cannot catch it because both have the same type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030018))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2);

        /// <summary>
        /// BasePoint is an interface pointer and RotationAngle a double, both by value. There is no
        /// result, so any effect can only be seen by reading the object afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030019))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            double RotationAngle);

        /// <summary>
        /// Takes two Point interface pointers followed by the angle as a double; argument order is
        /// positional and the two points share a type, so their order must be kept at every call
        /// site.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001A))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            double RotationAngle);

        /// <summary>
        /// BasePoint goes as an interface pointer and ScaleFactor as a double by value; nothing is
        /// returned and failures surface only as exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001B))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            double ScaleFactor);

        /// <summary>
        /// Matrix is an interface pointer to a Matrix object, not a managed double array, so
        /// callers must build or obtain a Matrix wrapper before calling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001C))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Matrix Matrix);

        /// <summary>
        /// Takes no arguments and returns nothing; a failure HRESULT from the native side becomes
        /// an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001D))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// The parameter shares the method's name, which C# allows because a parameter lives in a
        /// separate scope. The distance goes as a double and the results come back as a
        /// SelectionSet. This member's DispId differs from the polyline's Offset, so late-bound
        /// callers must use the ID of the interface they hold.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60040004))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet Offset(
            [global::System.Runtime.InteropServices.InAttribute()]
            double Offset);
    }

    /// <summary>
    /// Carries the same attribute set as the ray interface but a different GUID, so a cast to
    /// IIcadPolyline queries for this interface specifically. Its first members repeat the
    /// entity-level declarations in the same order and with the same DispIds, keeping vtable slots
    /// aligned. The polyline-only members follow them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8011C172-7E36-11D1-BC5A-0060089608A4")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [global::System.Reflection.DefaultMemberAttribute("Handle")]
    public interface IIcadPolyline : IIcadEntity
    {
        /// <summary>
        /// Same ULONG_PTR result as the ray's _handitem, surfaced as a 64-bit ulong with an
        /// identical DispId, so late-bound code reading it works on either interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020004))]
        [return: global::System.Runtime.InteropServices.ComAliasName("LanlaZa." +
            "ULONG_PTR")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong _handitem();

        /// <summary>
        /// AppName crosses as a BSTR, and the two ref object arguments are in/out VARIANTs whose
        /// contents are replaced by the native side. Callers cast what comes back, since a VARIANT
        /// can hold any type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020005))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);

        /// <summary>
        /// Both VARIANT arguments go in by value, so managed arrays are converted to SAFEARRAYs for
        /// the call and the caller's variables are not updated.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020006))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);

        /// <summary>
        /// Takes no arguments and returns nothing; a failure is reported only as an exception
        /// raised from the returned HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020007))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// Returns the native pointer wrapped as Dictionary; a null pointer from the native side
        /// becomes null, so check the result before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020009))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Dictionary GetExtensionDictionary();

        /// <summary>
        /// Matches the ray declaration: the count is an int, the angle a double, and the points are
        /// interface pointers. The RotateObjects default of false is compiled into each call site
        /// that leaves it out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000E))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet ArrayPolar(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfObjects,
            [global::System.Runtime.InteropServices.InAttribute()]
            double IncludedAngle,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point CenterPoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point PointOnAxis,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool RotateObjects = false);

        /// <summary>
        /// Requires all six arguments, passed by value as three ints followed by three doubles, in
        /// the same order as the ray version.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000F))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet ArrayRectangular(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfRows,
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfColumns,
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfLevels,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenRows,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenColumns,
            [global::System.Runtime.InteropServices.InAttribute()]
            double GapBetweenLevels);

        /// <summary>
        /// The result is typed as the general Entity interface; casting it to IIcadPolyline queries
        /// the COM object and throws InvalidCastException if the interface is not supported.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030010))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Copy();

        /// <summary>
        /// Takes no arguments, and success or failure is the only thing a caller can observe.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030011))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// MinPoint and MaxPoint are in/out interface pointers, so the caller's ref variables are
        /// overwritten by the native side and must be read after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030012))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MinPoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LanlaZa.Point MaxPoint);

        /// <summary>
        /// The bool is marshalled as VARIANT_BOOL by default: -1 for true, 0 for false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030013))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight(
            [global::System.Runtime.InteropServices.InAttribute()]
            bool HighlightFlag);

        /// <summary>
        /// The first argument is marshalled as an IDispatch pointer even though it is typed as
        /// object. The enum option crosses as its underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030014))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Points IntersectWith(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject,
            [global::System.Runtime.InteropServices.InAttribute()]
            global::LanlaZa.IntersectOptions Option);

        /// <summary>
        /// BlockName is an optional VARIANT that callers may omit; NumberOfParts is an int by
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030015))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Points Divide(
            [global::System.Runtime.InteropServices.InAttribute()]
            int NumberOfParts,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.OptionalAttribute()] object BlockName);

        /// <summary>
        /// MakeCopy defaults to true at compile time, so a two-argument call sends true as the
        /// third argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030016))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Mirror(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool MakeCopy = true);

        /// <summary>
        /// Takes three point interface pointers plus MakeCopy, whose default of true is baked into
        /// callers when they are compiled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030017))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.Entity Mirror3D(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point3,
            [global::System.Runtime.InteropServices.InAttribute()]
            bool MakeCopy = true);

        /// <summary>
        /// Two positional Point pointers of the same type and no result, so swapping them at a call
        /// site compiles silently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030018))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2);

        /// <summary>
        /// Takes a base point interface pointer and a double angle, both by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030019))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            double RotationAngle);

        /// <summary>
        /// Takes two Point pointers and a double angle; argument order is positional.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001A))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point1,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Point2,
            [global::System.Runtime.InteropServices.InAttribute()]
            double RotationAngle);

        /// <summary>
        /// Takes a base point interface pointer and a double factor, with no result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001B))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point BasePoint,
            [global::System.Runtime.InteropServices.InAttribute()]
            double ScaleFactor);

        /// <summary>
        /// Requires a Matrix wrapper; a managed array is not accepted in its place.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001C))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Matrix Matrix);

        /// <summary>
        /// Takes no arguments; this is the last of the entity-level members repeated from
        /// IIcadEntity, and the polyline-only members start below it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003001D))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Takes a single Point interface pointer per call, so adding several vertices means one
        /// COM round trip per vertex.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6004000C))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AppendVertex(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::LanlaZa.Point Vertex);

        /// <summary>
        /// Takes no arguments and returns its results as a SelectionSet wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6004000D))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet Explode();

        /// <summary>
        /// Because PreserveSig is off, the native method's HRESULT is hidden and its output value
        /// becomes this double return. If the native side rejects Index with a failure HRESULT, the
        /// caller gets an exception rather than a sentinel value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6004000E))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBulge(
            [global::System.Runtime.InteropServices.InAttribute()]
            int Index);

        /// <summary>
        /// Index goes in by value; StartWidth and EndWidth are in/out doubles written straight into
        /// the caller's variables. For example, after double s = 0, e = 0; GetWidth(i, ref s, ref
        /// e), s and e hold the values the native side returned, not the zeros passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6004000F))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetWidth(
            [global::System.Runtime.InteropServices.InAttribute()]
            int Index,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref double StartWidth,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref double EndWidth);

        /// <summary>
        /// This Offset has DispId 0x60040010 while the ray's has 0x60040004, so the same name maps
        /// to different dispatch numbers. A late-bound caller must use the ID that belongs to the
        /// interface it holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60040010))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::LanlaZa.SelectionSet Offset(
            [global::System.Runtime.InteropServices.InAttribute()]
            double Offset);

        /// <summary>
        /// The setter counterpart of GetBulge: Index and the new value are both passed by value,
        /// and nothing is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60040011))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBulge(
            [global::System.Runtime.InteropServices.InAttribute()]
            int Index,
            [global::System.Runtime.InteropServices.InAttribute()]
            double Bulge);

        /// <summary>
        /// The index parameter is named SegmentIndex here but Index in GetWidth; both are ints
        /// passed by value. The two widths go in as doubles and are not written back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60040012))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWidth(
            [global::System.Runtime.InteropServices.InAttribute()]
            int SegmentIndex,
            [global::System.Runtime.InteropServices.InAttribute()]
            double StartWidth,
            [global::System.Runtime.InteropServices.InAttribute()]
            double EndWidth);
    }
}
#pragma warning restore 1591
