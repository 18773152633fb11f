/*
 * Wraps a COM collection of Point objects that can be enumerated with foreach, indexed by integer,
 * added to, and removed from one at a time or all at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;

namespace LanlaZa
{
	/// <summary>
	/// DefaultMember Item, together with DispId 0 on Item, makes Item the default member, so
	/// late-bound callers can index the collection directly.
	/// </summary>
	[ComImport]
	[Guid("8011C11C-7E36-11D1-BC5A-0060089608A4")]
	[ClassInterface((short)0)]
	[DefaultMember("Item")]
	[TypeLibType((short)2)]
	public class PointsClass : IIcadPoints, Points, IEnumerable
	{
		/// <summary>
		/// DispId -4 and the enumerator marshaler turn the server's IEnumVARIANT into an
		/// IEnumerator for foreach.
		/// </summary>
		[TypeLibFunc((short)1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Every argument is optional, so Add() sends x, y and z as 0 and Index as -1. How -1 is
		/// handled is up to the COM object. These defaults are baked into callers when they
		/// compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020004)]
		public virtual extern Point Add([In] double x = 0, [In] double y = 0, [In] double z = 0, [In] int Index = -1);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Point Item([In] int Index);
		/// <summary>
		/// Index defaults to 0, so Remove() with no argument passes 0. The Point result comes back
		/// as an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020006)]
		public virtual extern Point Remove([In] int Index = 0);
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
	}
}
