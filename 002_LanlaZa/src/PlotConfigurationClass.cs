/*
 * Declares a runtime-callable wrapper for a COM coclass that holds plot settings: paper size, plot
 * window, custom scale, margins, device names, style-table names and media names. Every member is
 * an extern stub. The runtime forwards each call to the COM object under its listed DispId, so no
 * logic runs in managed code. Points cross the boundary as interface references, and name lists
 * come back as VARIANTs boxed in object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace LanlaZa
{
	/// <summary>
	/// ClassInterface none means the runtime generates no class interface, so callers reach members
	/// through the implemented interfaces. DefaultMember makes Handle the member that
	/// reflection-based invocation uses when no name is given.
	/// </summary>
	[ComImport]
	[Guid("1EB22358-CFEE-43D5-92B6-0C50501C9B7A")]
	[DefaultMember("Handle")]
	[ClassInterface((short)0)]
	public class PlotConfigurationClass : IIcadPlotConfiguration, PlotConfiguration
	{
		/// <summary>
		/// The type library types the result as ULONG_PTR, a pointer-sized value, and it is
		/// marshaled here as a 64-bit ulong.
		/// </summary>
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();
		/// <summary>
		/// TypeArray and DataArray are in/out VARIANTs. The caller passes references, and the COM
		/// object writes arrays back into them for the application named by AppName. SetXData takes
		/// the same pair by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020005)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object DataArray);
		[DispId(0x60020006)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object TypeArray, [In][MarshalAs(UnmanagedType.Struct)] object DataArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020007)]
		public virtual extern void Delete();
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030026)]
		public virtual extern void GetPaperSize(out double Width, out double Height);
		/// <summary>
		/// Both corners come back as Point interface references through out parameters, so any
		/// earlier values in the variables passed are discarded.
		/// </summary>
		[DispId(0x60030027)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetWindowToPlot([MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
		[DispId(0x60030028)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetWindowToPlot([In][MarshalAs(UnmanagedType.Interface)] Point pLowerLeft, [In][MarshalAs(UnmanagedType.Interface)] Point pUpperRight);

		/// <summary>
		/// The scale is a numerator and denominator pair rather than one ratio, for example 1 and
		/// 50 for 1:50.
		/// </summary>
		[DispId(0x60030029)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCustomScale([In] double Numerator, [In] double Denominator);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003002A)]
		public virtual extern void GetCustomScale(out double pNumerator, out double pDenominator);
		/// <summary>
		/// The list comes back as a single VARIANT boxed in object, and callers unbox it
		/// themselves.
		/// </summary>
		[DispId(0x6003002B)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPlotDeviceNames();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003002C)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPlotStyleTableNames();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003002D)]
		public virtual extern void GetPaperMargins([MarshalAs(UnmanagedType.Interface)] out Point ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out Point ppUpperRight);
		/// <summary>
		/// The source is typed as the PlotConfiguration interface, so any object implementing it,
		/// including another instance of this class, can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003002E)]
		public virtual extern void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] PlotConfiguration pPlotConfig);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003002F)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCanonicalMediaNames();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030030)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLocaleMediaName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(0x60030031)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshPlotDeviceInfo();
	}
}
