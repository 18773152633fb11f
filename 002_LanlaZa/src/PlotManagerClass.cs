/*
 * Wraps a COM plot manager that imports and exports plot properties by file name, sends output to
 * a device, a preview or a file, and reads or sets the plot window and paper size. Calls go
 * straight to the COM object by DispId. The getters here take ref doubles that the server
 * overwrites, rather than out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
	[ComImport]
	[TypeLibType((short)2)]
	[Guid("8011C1E1-7E36-11D1-BC5A-0060089608A4")]
	[ClassInterface((short)0)]
	public class PlotManagerClass : IIcadPlotManager, PlotManager
	{
		[DispId(0x00000002)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportPlotProperties([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
		public virtual extern void ExportPlotProperties([MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(0x00000004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintToDevice();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
		public virtual extern void Preview();

		/// <summary>
		/// The four doubles are passed by ref, so C# requires callers to assign them before the
		/// call even though the server writes the window corners back into them.
		/// </summary>
		[DispId(0x0000000D)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetWindow(ref double fromX, ref double fromY, ref double toX, ref double toY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x0000000E)]
		public virtual extern void SetWindow(double fromX, double fromY, double toX, double toY);
		/// <summary>
		/// The order here is Length then Width, while PlotConfigurationClass.GetPaperSize takes
		/// Width then Height. Swapping arguments between the two still compiles.
		/// </summary>
		[DispId(0x0000000F)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPaperSize(ref double Length, ref double Width);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000010)]
		public virtual extern void SetPaperSize(double Length, double Width);

		/// <summary>
		/// layoutList is optional. When a caller omits it, C# passes Type.Missing, which reaches
		/// the server as a missing-argument VARIANT.
		/// </summary>
		[DispId(0x00000013)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLayoutsToPlot([In][Optional][MarshalAs(UnmanagedType.Struct)] object layoutList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000015)]
		public virtual extern void PlotToFile([In][MarshalAs(UnmanagedType.BStr)] string plotFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000019)]
		public virtual extern void StartBatchMode([In] int entryCount);
	}
}
