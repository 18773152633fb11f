/*
 * Declares a COM interface that lets managed code drive an underlay entity owned by an external
 * automation server; nothing in it runs managed code of its own. The runtime wraps the server's
 * object and forwards each call either through the interface's vtable or, when late bound, through
 * IDispatch using the listed dispatch IDs. Members fall into three runs: general object members,
 * general entity members, and underlay members with small dispatch IDs. Strings cross as BSTRs and
 * untyped values as VARIANTs, so callers pass and receive plain object values that the marshaler
 * converts.
 */
namespace ValteNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes a cast of a COM wrapper to this type issue a QueryInterface
    /// for that GUID, so altering it makes the cast fail. The dual flags allow both vtable and
    /// IDispatch calls, so member order and dispatch IDs must both stay exactly as declared.
    /// </summary>
    [ComImport, Guid("A095BF5E-B1A5-413F-A6EA-6E057C63CA59")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadDwfUnderlay : IAcadUnderlay
    {
        /// <summary>
        /// Members of IAcadUnderlay and its bases are declared again here because a ComImport
        /// interface's vtable is laid out only from its own members, in declaration order;
        /// inserting, removing or reordering any member shifts every later slot and sends calls to
        /// the wrong server method.
        /// </summary>
        [DispId(0x400)]
        string Handle { [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// AppName travels in one direction only as a BSTR, while both results come back as
        /// VARIANTs, so the caller must check each out value's runtime type before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes its two values in the same VARIANT form as GetXData's outputs, so managed arrays
        /// are wrapped by the marshaler rather than passed as raw memory.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// ComAliasName only records the type library's name for the type as metadata; marshaling
        /// follows the declared int.
        /// </summary>
        [DispId(0x405), ComAliasName("ValteNor.LONG_PTR")]
        int ObjectID { [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.LONG_PTR")] get; }

        /// <summary>
        /// Returned as a bare IDispatch pointer, so callers get an untyped COM object and must cast
        /// it or bind late to reach its members.
        /// </summary>
        [DispId(0x406)]
        object Application { [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// The hidden flag only keeps the property out of type browsers; it is still callable like
        /// any other member.
        /// </summary>
        [DispId(0x407)]
        AcadDatabase Database { [DispId(0x407), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();

        [DispId(0x40a), ComAliasName("ValteNor.LONG_PTR")]
        int OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.LONG_PTR")] get; }

        [DispId(0x40b)]
        object Document { [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Dispatch IDs are fixed by the server rather than by position, so this member sits
        /// between others in vtable order while its ID is far from theirs; the two orderings are
        /// independent.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();

        /// <summary>
        /// The property and both accessors carry the same dispatch ID; late-bound reads and writes
        /// reach the server through that one ID, so they must agree.
        /// </summary>
        [DispId(0x516)]
        AcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x502)]
        string Linetype { [DispId(0x502), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x503), ComAliasName("ValteNor.ACAD_NOUNITS")]
        double LinetypeScale { [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("ValteNor.ACAD_NOUNITS")] set; }

        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] [param: In] set; }

        /// <summary>
        /// CenterPoint is marshaled as a VARIANT, so a managed double array reaches the server
        /// wrapped in a safe array; the result is also a VARIANT whose managed type depends on what
        /// the server returns.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy comes back as an untyped IDispatch wrapper, like Mirror and Mirror3D below, and
        /// needs a cast before its typed members can be used.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// Both corners come back as VARIANTs through out parameters, so each must be type-checked
        /// before it is read as coordinates.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument has to be an object that
        /// exposes IDispatch; option crosses as the enum's underlying integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        [DispId(0x513)]
        string PlotStyleName { [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The enum type fixes what managed code can assign here, while the alias again serves only
        /// as type library metadata.
        /// </summary>
        [DispId(0x514), ComAliasName("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("ValteNor.ACAD_LWEIGHT")] set; }

        [DispId(0x515)]
        AcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x577)]
        string Material { [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x575)]
        string EntityName { [DispId(0x575), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x576)]
        int EntityType { [DispId(0x576), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// Hidden from browsers like EntityName and EntityType, yet readable and writable; both
        /// accessors share one dispatch ID.
        /// </summary>
        [DispId(0x500), ComAliasName("ValteNor.ACAD_COLOR")]
        ACAD_COLOR color { [DispId(0x500), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("ValteNor.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x500)] [param: In, ComAliasName("ValteNor.ACAD_COLOR")] set; }

        [DispId(0x579)]
        string EntityTransparency { [DispId(0x579), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x579)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The underlay members start here with small dispatch IDs; as the last declarations they
        /// take the final vtable slots, after all inherited members.
        /// </summary>
        [DispId(1)]
        int Contrast { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        int Fade { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        /// <summary>
        /// Position is read and written as a VARIANT, so a value obtained from the getter can be
        /// handed back to the setter in the same form.
        /// </summary>
        [DispId(3)]
        object Position { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(4), ComAliasName("ValteNor.ACAD_ANGLE")]
        double Rotation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, ComAliasName("ValteNor.ACAD_ANGLE")] set; }

        [DispId(5)]
        double Width { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        [DispId(6)]
        double Height { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        /// <summary>
        /// Each string property here marshals as a BSTR in both directions, and the marshaler
        /// manages those allocations on the caller's side.
        /// </summary>
        [DispId(7)]
        string UnderlayName { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8)]
        string ItemName { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        bool Monochrome { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }

        [DispId(15)]
        bool AdjustForBackground { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; }

        /// <summary>
        /// The boundary argument, named boundry as declared, is passed in only, as a VARIANT, so
        /// whatever managed array the caller supplies is converted before the call.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);

        /// <summary>
        /// Read and written through the same dispatch ID, as with every paired accessor in this
        /// interface.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_NOUNITS"), DispId(12)]
        double ScaleFactor { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ValteNor.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, ComAliasName("ValteNor.ACAD_NOUNITS")] set; }

        [DispId(13)]
        string File { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(14)]
        bool UnderlayVisibility { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In] set; }

        [DispId(16)]
        bool ClippingEnabled { [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In] set; }

        /// <summary>
        /// The enum property closes the vtable, so any member added to the interface must come
        /// after it to keep existing slots unchanged.
        /// </summary>
        [DispId(17)]
        AcUnderlayLayerOverrideType UnderlayLayerOverrideApplied { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [param: In] set; }
    }
}
