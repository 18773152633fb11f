/*
 * Wraps a COM plot properties object and exposes only its custom scale as a numerator and
 * denominator pair. GetCustomScale takes ref doubles that must be assigned before the call and are
 * then overwritten by the server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
	[ComImport]
	[Guid("8011C1E2-7E36-11D1-BC5A-0060089608A4")]
	[ClassInterface((short)0)]
	public class PlotPropertiesClass : IIcadPlotProperties, PlotProperties
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x0000000E)]
		public virtual extern void GetCustomScale(ref double pNumeratorInScale, ref double pDenominatorInScale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x0000000F)]
		public virtual extern void SetCustomScale(double nNumeratorInScale, double nDenominatorInScale);
	}
}
