/*
 * Declares the managed side of a dual COM interface whose 49 read-write properties hold section
 * generation settings. No state is kept on the managed side: every get and set is forwarded
 * through a runtime callable wrapper to the COM object, so a value read is only as current as that
 * call. A caller obtains the interface by casting a COM object to it, which issues a
 * QueryInterface for the GUID given on the type. Early-bound calls then reach the object through
 * vtable slots fixed by declaration order. Late-bound calls go through IDispatch using the
 * DispIds, and the two paths must stay consistent.
 */
namespace ValteNor {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDual marks the interface as callable both through its vtable and through IDispatch, and
    /// FDispatchable records that it derives from IDispatch. The GUID is the interface id sent in
    /// QueryInterface, so it must match the COM side exactly or the cast throws
    /// InvalidCastException. IUnknown and IDispatch fill slots 0 to 6, so members start at slot 7
    /// and each property takes two slots, getter then setter. Property n (from 0) has its getter at
    /// 7 + 2n, so reordering, adding or removing a member shifts every later slot and misroutes
    /// early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("2F52131D-45D6-4302-993D-ADA413443FD7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IAcadSectionTypeSettings {
        /// <summary>
        /// This is property 0, so its getter and setter take vtable slots 7 and 8. The enum crosses
        /// as its underlying integer and nothing here checks its range. Any value cast to
        /// AcSectionGeneration is passed on unchanged, and a failing HRESULT from the COM object
        /// comes back as a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        AcSectionGeneration GenerationOptions {
            // InternalCall means there is no managed body: the runtime's interop stub makes the
            // call on the wrapped COM object. The same holds for every accessor in this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            // The setter shares DispId 1 with the getter because IDispatch distinguishes them by
            // invoke flag, property-get versus property-put, not by id.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Property 1, slots 9 and 10. Typed as object and marshaled as a VARIANT, so the managed
        /// type that comes back depends on what the COM side stores: a boxed value, an array or a
        /// wrapper object. Callers have to test the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        object SourceObjects {
            // UnmanagedType.Struct on an object return selects VARIANT marshaling, and a VT_EMPTY
            // VARIANT arrives as null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // On input the managed object is converted to a VARIANT by its runtime type: an int
            // becomes VT_I4, a string VT_BSTR and null VT_EMPTY. The caller's choice of type
            // therefore decides what the COM side receives.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Property 2, slots 11 and 12. Like SourceObjects it is a VARIANT rather than a typed
        /// reference, so nothing in this interface narrows what may be stored or returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object DestinationBlock {
            // The getter returns a fresh managed conversion of the VARIANT on each call, so two
            // reads can give two distinct managed objects.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // A value whose type has no VARIANT mapping fails during marshaling, before the COM
            // object is reached.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Property 3, slots 13 and 14, and the last of the general settings with DispIds 1 to 4. A
        /// file name travels as a BSTR; this interface does not check the path in any way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string DestinationFile {
            // The marshaler copies the returned BSTR into a new managed string and frees the BSTR,
            // so the caller holds no unmanaged memory afterwards.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // A BSTR is allocated for the call and freed after it. A null string goes as a null
            // BSTR, and whether that differs from an empty string is left to the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispId 51 starts the intersection boundary block, 51 to 57, after a gap following id 4.
        /// The fill, background, foreground and tangency blocks start at 71, 91, 111 and 131, so
        /// DispIds bear no relation to vtable position (this property is slot 15 and 16).
        /// Late-bound callers rely only on these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        AcadAcCmColor IntersectionBoundaryColor {
            // The colour returns as a COM interface pointer wrapped in a runtime callable wrapper,
            // so a read yields an object reference, not a value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the AcadAcCmColor's interface pointer in, and a null reference is
            // sent as a null pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Slots 17 and 18. A layer name sent as a BSTR is not checked against existing layers
        /// here, so an unknown name reaches the COM object, and any rejection surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        string IntersectionBoundaryLayer {
            // Each read allocates a new managed string from the returned BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 19 and 20. It is a linetype name as a BSTR under the same rules as the layer name:
        /// no lookup or check happens on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        string IntersectionBoundaryLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 21 and 22. ComAliasName records that the type library declares this value as
        /// ACAD_NOUNITS. It is metadata only: the value still travels as an 8-byte double, and a
        /// write of 2.5 arrives as 2.5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double IntersectionBoundaryLinetypeScale {
            // The alias is repeated on the return slot so tools reading the getter's signature see
            // the same typedef as the property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            // The setter parameter keeps the alias too. No range check is made, so zero or
            // negative scales go through unchanged.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 23 and 24. A plot style name is passed as a BSTR without validation, like the
        /// layer and linetype names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        string IntersectionBoundaryPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 25 and 26. ACAD_LWEIGHT is both the managed enum type and the COM alias. The value
        /// crosses as the enum's underlying integer, so a number cast to the enum that names no
        /// defined member is still sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT IntersectionBoundaryLineweight {
            // The getter's alias keeps the typedef visible on the return slot; it does not change
            // marshaling.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Slots 27 and 28. A bool in a COM interface marshals as VARIANT_BOOL by default, so true
        /// crosses as -1 and false as 0. DispId 57 ends the boundary block and has no matching
        /// entry in the other blocks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool IntersectionBoundaryDivisionLines {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// DispId 71 opens the fill block, which runs to 83 and at thirteen ids is the largest
        /// group; this property is slots 29 and 30. Turning it off and on is two separate calls,
        /// and other fill values are not reset in between by anything on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        bool IntersectionFillVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 31 and 32. The pattern type and the pattern name under it are independent
        /// properties. This interface enforces no order or consistency between them, so any
        /// mismatch is for the COM object to accept or refuse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        AcPatternType IntersectionFillHatchPatternType {
            // The getter returns the enum's integer as stored; a value outside the defined members
            // is returned as is.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(72)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(72)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 33 and 34. A pattern name passed as a BSTR, not looked up on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        string IntersectionFillHatchPatternName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(73)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(73)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 35 and 36. The ACAD_ANGLE alias marks the double as an angle in the type library
        /// but converts nothing, so the number written is exactly the number the COM object
        /// receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_ANGLE")]
        double IntersectionFillHatchAngle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_ANGLE")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// Slots 37 and 38. Another ACAD_NOUNITS double: plain 8-byte transfer with no range
        /// enforced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double IntersectionFillHatchScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(75)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(75)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 39 and 40. Unlike the doubles around it, this one carries no ComAliasName, so the
        /// type library gives it as a plain double. Marshaling is the same with or without the
        /// alias.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        double IntersectionFillHatchSpacing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(76)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(76)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 41 and 42, and DispId 77 starts the fill's line settings, 77 to 82. These follow
        /// the same colour, layer, linetype, scale, plot style and lineweight order used at 51 to
        /// 56 in the boundary block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        AcadAcCmColor IntersectionFillColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(77)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(77)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Slots 43 and 44. The layer name for the fill, passed as a BSTR without checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        string IntersectionFillLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(78)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(78)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 45 and 46. The linetype name for the fill, same BSTR rules.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        string IntersectionFillLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(79)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(79)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 47 and 48. An ACAD_NOUNITS scale sent as a raw double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double IntersectionFillLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 49 and 50. The plot style name for the fill, as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        string IntersectionFillPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(81)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(81)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 51 and 52; the slot numbers happen to equal the boundary colour's DispIds, which
        /// shows the two numberings are unrelated. The lineweight crosses as the enum's integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT IntersectionFillLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(82)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(82)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Slots 53 and 54, and the last fill id, 83. A plain 32-bit int with no alias: any value,
        /// negatives included, is passed unchanged, and the accepted range is decided by the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        int IntersectionFillFaceTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(83)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(83)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// DispId 91 opens the background block, 91 to 98; this property is slots 55 and 56. It
        /// crosses as VARIANT_BOOL like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        bool BackgroundLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(91)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(91)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 57 and 58. A second flag that is set independently of the visibility flag; nothing
        /// here requires one to be set before the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        bool BackgroundLinesHiddenLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(92)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(92)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 59 and 60. DispIds 93 to 98 repeat the colour-to-lineweight sequence, with each id
        /// 16 above its boundary counterpart (93 versus 51 is an exception, since the boundary
        /// colour starts at 51 rather than 77).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        AcadAcCmColor BackgroundLinesColor {
            // As with the other colours, the getter yields a wrapper around an interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(93)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(93)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Slots 61 and 62. The background layer name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        string BackgroundLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(94)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(94)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 63 and 64. The background linetype name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        string BackgroundLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(95)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(95)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 65 and 66. A no-units double, not range-checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double BackgroundLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(96)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(96)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 67 and 68. The background plot style name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        string BackgroundLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(97)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(97)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 69 and 70, and the last background id, 98. The block has no transparency entries,
        /// unlike fill and foreground.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT BackgroundLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(98)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(98)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// DispId 111 opens the foreground block, 111 to 120, the only block with two transparency
        /// ints; this property is slots 71 and 72.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        bool ForegroundLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 73 and 74. A VARIANT_BOOL flag, independent of ForegroundLinesVisible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        bool ForegroundLinesHiddenLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(112)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(112)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 75 and 76. The foreground colour as an interface pointer; ids 113 to 118 follow
        /// the same sequence as 93 to 98, each 20 higher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        AcadAcCmColor ForegroundLinesColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Slots 77 and 78. The foreground layer name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        string ForegroundLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(114)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(114)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 79 and 80. The foreground linetype name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        string ForegroundLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(115)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(115)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 81 and 82. An ACAD_NOUNITS double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double ForegroundLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(116)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(116)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 83 and 84. The foreground plot style name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        string ForegroundLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(117)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(117)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 85 and 86. The lineweight crosses as the enum's integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT ForegroundLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(118)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(118)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Slots 87 and 88. A face transparency int with no range enforced on this side; it is
        /// separate from the edge value that follows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int ForegroundLinesFaceTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(119)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(119)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 89 and 90, and the last foreground id, 120. The edge transparency is a separate
        /// int, so setting one transparency leaves the other as it was as far as this interface
        /// goes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int ForegroundLinesEdgeTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(120)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(120)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// DispId 131 opens the tangency block, 131 to 137; this property is slots 91 and 92. The
        /// block has no hidden-line flag and no transparency.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        bool CurveTangencyLinesVisible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(131)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(131)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Slots 93 and 94. The colour is an interface pointer, with ids 132 to 137 in the same
        /// colour-to-lineweight order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        AcadAcCmColor CurveTangencyLinesColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(132)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(132)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Slots 95 and 96. The tangency layer name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        string CurveTangencyLinesLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(133)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(133)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 97 and 98. The tangency linetype name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        string CurveTangencyLinesLinetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(134)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(134)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Slots 99 and 100. An ACAD_NOUNITS double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
        double CurveTangencyLinesLinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(135)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(135)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Slots 101 and 102. The tangency plot style name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        string CurveTangencyLinesPlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(136)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(136)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Last member, property 48, so 7 + 2 × 48 gives getter slot 103 and setter slot 104. A new
        /// member must go after this one to keep all earlier slots where the COM vtable expects
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
        ACAD_LWEIGHT CurveTangencyLinesLineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(137)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(137)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ValteNor.ACAD_LWEIGHT")]
            set;
        }
    }
}
