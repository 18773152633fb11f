/*
 * Declares .NET wrappers for three COM classes, a layout, a collection of layouts and a leader
 * entity, plus one enum of four leader codes. Each class is ComImport with a CLSID Guid, so an
 * instance is a runtime-callable wrapper around a COM object. Every method is an extern
 * InternalCall with no managed body: the runtime forwards the call to the COM object through the
 * interface that the method implements. Each argument crosses the boundary by its MarshalAs rule:
 * strings as BSTR, object as VARIANT, and Point, Matrix and similar types as COM interface
 * pointers. Failing HRESULTs come back as exceptions.
 */
namespace LanlaZa
{
	/// <summary>
	/// ClassInterface value 0 is ClassInterfaceType.None, so no class interface is generated and
	/// callers reach the object only through IIcadLayout and Layout. The Guid is the CLSID the
	/// runtime uses when the class is created with new. DefaultMember tells reflection and
	/// late-bound callers which member name to treat as the default.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	[System.Runtime.InteropServices.Guid("E5957929-3638-40d5-bb14-1d45935321c4")]
	[System.Runtime.InteropServices.ComImport]
	[System.Reflection.DefaultMember("Handle")]
	public class LayoutClass : IIcadLayout, Layout
	{
		// Methods
		[return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004)]
		public virtual extern ulong _handitem();
		/// <summary>
		/// The plot configuration goes in as an interface pointer and is In only, so the caller's
		/// reference is never replaced.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002e)]
		public virtual extern void CopyFrom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PlotConfiguration pPlotConfig);
		/// <summary>
		/// After Delete the managed wrapper still exists; what later calls on it do is decided by
		/// the COM server.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020007)]
		public virtual extern void Delete();
		/// <summary>
		/// Both values come back through out parameters, so the caller need not initialise them.
		/// They are in the same numerator-then-denominator order that SetCustomScale takes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002a)]
		public virtual extern void GetCustomScale(out double pNumerator, out double pDenominator);
		/// <summary>
		/// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts whatever
		/// the server puts in it, for example a SAFEARRAY into a managed array, so check the
		/// runtime type before casting.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002f)]
		public virtual extern object GetCanonicalMediaNames();
		/// <summary>
		/// The result is an interface pointer wrapped as a Dictionary.
		/// LeaderClass.GetExtensionDictionary carries the same DispId.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020009)]
		public virtual extern Dictionary GetExtensionDictionary();
		/// <summary>
		/// Both corners are out interface pointers, so no caller value is sent in. GetBoundingBox
		/// on LeaderClass differs because it uses ref.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002d)]
		public virtual extern void GetPaperMargins([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Point ppLowerLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Point ppUpperRight);
		/// <summary>
		/// Width and Height are returned as plain doubles through out parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030026)]
		public virtual extern void GetPaperSize(out double Width, out double Height);
		/// <summary>
		/// Uses the same VARIANT return convention as GetCanonicalMediaNames.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002b)]
		public virtual extern object GetPlotDeviceNames();
		/// <summary>
		/// Uses the same VARIANT return convention as GetCanonicalMediaNames.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003002c)]
		public virtual extern object GetPlotStyleTableNames();
		/// <summary>
		/// Name goes in as a BSTR and the result comes back as one. The marshaler allocates and
		/// frees these BSTRs and sends a null string as a null BSTR.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030030)]
		public virtual extern string GetLocaleMediaName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The corners come back lower-left first, in the same order that SetWindowToPlot takes
		/// them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030027)]
		public virtual extern void GetWindowToPlot([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Point ppLowerLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Point ppUpperRight);
		/// <summary>
		/// TypeArray and DataArray are In/Out VARIANTs passed by ref. The caller's values are sent,
		/// then replaced by what the server writes back, so read the variables after the call. This
		/// method, SetXData, Delete, _handitem and GetExtensionDictionary use the same DispIds as
		/// their LeaderClass counterparts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005)]
		public virtual extern void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
		/// <summary>
		/// Takes no arguments and returns nothing; the call is simply forwarded.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030031)]
		public virtual extern void RefreshPlotDeviceInfo();
		/// <summary>
		/// Both doubles are passed by value and no ratio is formed here. A zero Denominator
		/// therefore reaches the server unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030029)]
		public virtual extern void SetCustomScale([System.Runtime.InteropServices.In] double Numerator, [System.Runtime.InteropServices.In] double Denominator);
		/// <summary>
		/// The two arrays are input-only VARIANTs, in the same TypeArray-then-DataArray order that
		/// GetXData fills. A managed array inside the VARIANT is marshaled as a SAFEARRAY.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020006)]
		public virtual extern void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
		/// <summary>
		/// Takes the corners in the order GetWindowToPlot returns them. Both are In interface
		/// pointers, and nothing is written back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030028)]
		public virtual extern void SetWindowToPlot([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pLowerLeft, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pUpperRight);
	}

	/// <summary>
	/// DefaultMember("Item") together with DispId 0 on Item makes Item the default member for
	/// late-bound callers. Implementing IEnumerable lets foreach walk the collection through
	/// GetEnumerator.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	[System.Runtime.InteropServices.Guid("CFACD1CB-7D4B-4577-88E7-F8992F2A4490")]
	[System.Runtime.InteropServices.ComImport]
	[System.Reflection.DefaultMember("Item")]
	public class LayoutsClass : IIcadLayouts, Layouts, System.Collections.IEnumerable
	{
		// Methods
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004)]
		public extern virtual Layout Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		/// <summary>
		/// DispId -4 is the standard COM new-enumerator member. The custom marshaler turns the
		/// returned IEnumVARIANT into an IEnumerator, so each item arrives as an object that the
		/// caller casts. TypeLibFunc(1) marks the member restricted, which hides it from automation
		/// browsing.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Index is marshaled as a VARIANT, so any value a VARIANT can hold reaches the server
		/// unchanged, for example an integer or a string. The server decides which forms it accepts
		/// and how it reports a bad index.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0)]
		public extern virtual Layout Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
	}

	/// <summary>
	/// Wraps a leader entity behind IIcadLeader and Leader. Besides the shared object members, it
	/// offers entity operations such as copy, erase, move, rotate, scale, mirror, array and
	/// transform, along with bounding-box and intersection queries.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	[System.Runtime.InteropServices.Guid("8011C19D-7E36-11d1-BC5A-0060089608A4")]
	[System.Runtime.InteropServices.ComImport]
	[System.Reflection.DefaultMember("Handle")]
	public class LeaderClass : IIcadLeader, Leader
	{
		// Methods
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000e)]
		public extern virtual SelectionSet ArrayPolar([System.Runtime.InteropServices.In] int NumberOfObjects, [System.Runtime.InteropServices.In] double IncludedAngle, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point CenterPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point PointOnAxis, [System.Runtime.InteropServices.In] bool RotateObjects = false);
		/// <summary>
		/// The three counts and three gaps are all passed by value, and none of the parameters is
		/// optional. The objects produced come back wrapped in a SelectionSet.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000f)]
		public extern virtual SelectionSet ArrayRectangular([System.Runtime.InteropServices.In] int NumberOfRows, [System.Runtime.InteropServices.In] int NumberOfColumns, [System.Runtime.InteropServices.In] int NumberOfLevels, [System.Runtime.InteropServices.In] double GapBetweenRows, [System.Runtime.InteropServices.In] double GapBetweenColumns, [System.Runtime.InteropServices.In] double GapBetweenLevels);
		/// <summary>
		/// ComAliasName records that the type library declares this as ULONG_PTR. The managed
		/// signature uses a 64-bit ulong in every process.
		/// </summary>
		[return: System.Runtime.InteropServices.ComAliasName("LanlaZa.ULONG_PTR")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004)]
		public virtual extern ulong _handitem();
		/// <summary>
		/// The copy is returned as an Entity interface, not as LeaderClass. Casting it to Leader
		/// makes the runtime query the COM object for that interface.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030010)]
		public extern virtual Entity Copy();
		/// <summary>
		/// Delete shares its DispId with LayoutClass.Delete, while Erase below carries a separate
		/// entity-level DispId.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020007)]
		public extern virtual void Delete();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030011)]
		public extern virtual void Erase();
		/// <summary>
		/// Follows the same by-ref In/Out VARIANT convention as LayoutClass.GetXData.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005)]
		public virtual extern void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TypeArray, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray);
		/// <summary>
		/// MinPoint and MaxPoint are ref In/Out interface pointers. The caller's references are
		/// sent, then replaced by the ones the server returns, so read the variables after the
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030012)]
		public extern virtual void GetBoundingBox([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MinPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Point MaxPoint);
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020009)]
		public extern virtual Dictionary GetExtensionDictionary();
		/// <summary>
		/// A bool in a COM method signature defaults to VARIANT_BOOL, so true arrives as -1 and
		/// false as 0. The same applies to RotateObjects and MakeCopy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030013)]
		public extern virtual void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);
		/// <summary>
		/// IntersectingObject is marshaled as IDispatch, so any automation object, such as another
		/// entity wrapper, can be passed. Option travels as its integer enum value.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030014)]
		public extern virtual Points IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectingObject, [System.Runtime.InteropServices.In] IntersectOptions Option);
		/// <summary>
		/// BlockName is Optional and has no default value. A C# caller may omit it, in which case
		/// Type.Missing is passed, and this marshals as the VARIANT COM uses for an omitted
		/// argument.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030015)]
		public extern virtual Points Divide([System.Runtime.InteropServices.In] int NumberOfParts, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BlockName);
		/// <summary>
		/// MakeCopy defaults to true, so a two-argument call sends VARIANT_BOOL -1; pass false
		/// explicitly for the other behaviour.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030016)]
		public extern virtual Entity Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In] bool MakeCopy = true);
		/// <summary>
		/// Takes the three points in order and uses the same MakeCopy default as Mirror.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030017)]
		public extern virtual Entity Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point3, [System.Runtime.InteropServices.In] bool MakeCopy = true);
		/// <summary>
		/// Uses the same DispId and input-only VARIANT convention as LayoutClass.SetXData.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020006)]
		public virtual extern void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TypeArray, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataArray);
		/// <summary>
		/// Both points are In interface pointers: the server receives the references and nothing is
		/// written back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030018)]
		public extern virtual void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2);
		/// <summary>
		/// RotationAngle is a plain double passed as given.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030019)]
		public extern virtual void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In] double RotationAngle);
		/// <summary>
		/// The points are passed as Point1 then Point2, ahead of the angle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003001a)]
		public extern virtual void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point Point2, [System.Runtime.InteropServices.In] double RotationAngle);
		/// <summary>
		/// ScaleFactor is passed unchecked, so zero or negative values reach the server as they
		/// are.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003001b)]
		public extern virtual void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point BasePoint, [System.Runtime.InteropServices.In] double ScaleFactor);
		/// <summary>
		/// The Matrix goes in as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003001c)]
		public extern virtual void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Matrix Matrix);
		/// <summary>
		/// Takes no arguments; the call is simply forwarded.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003001d)]
		public extern virtual void Update();
	}

	/// <summary>
	/// Every value is explicit, so reordering the members leaves the numbers unchanged. The values
	/// follow a pattern: 1 appears in both spline members, and 2 in both members with an arrow. For
	/// example, spline with arrow is 1 + 2 = 3. The enum has no Flags attribute.
	/// </summary>
	public enum LeaderType
	{
		vicLineNoArrow = 0,
		/// <summary>
		/// Declared out of numeric order, so its value is fixed by the initializer, not by its
		/// position.
		/// </summary>
		vicLineWithArrow = 2,
		vicSplineNoArrow = 1,
		vicSplineWithArrow = 3
	}
}
