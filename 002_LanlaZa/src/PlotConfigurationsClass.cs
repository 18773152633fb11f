/*
 * Wraps a COM collection of plot configurations. It can be enumerated with foreach, extended with
 * Add by name, and read through Item with an index passed as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace LanlaZa
{
	[ComImport]
	[Guid("75EE308C-CC55-48CC-84F1-C3693AA70E27")]
	[ClassInterface((short)0)]
	public class PlotConfigurationsClass : IIcadPlotConfigurations, PlotConfigurations, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the server's
		/// IEnumVARIANT into a .NET IEnumerator, which is what lets foreach walk the collection.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PlotConfiguration Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc((short)512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern PlotConfiguration Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
	}
}
