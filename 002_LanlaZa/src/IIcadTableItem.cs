/*
 * Declares the COM dual interface for a table record: just the handle, extended data, delete and
 * extension dictionary members, in the slot order the COM layout needs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa {
/// <summary>
/// IIcadTableStyle extends this interface and declares these same five members first in the same
/// order, so a change here must be matched there.
/// </summary>
[ComImport]
[Guid("8011C121-7E36-11D1-BC5A-0060089608A4")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Handle")]
public interface IIcadTableItem : IIcadDbItem {
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	[return: ComAliasName("LanlaZa.ULONG_PTR")]
	UInt64 _handitem();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743813)]
	void GetXData(
		[In, MarshalAs(UnmanagedType.BStr)] string AppName,
		[In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray,
		[In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743814)]
	void SetXData(
		[In, MarshalAs(UnmanagedType.Struct)] object TypeArray,
		[In, MarshalAs(UnmanagedType.Struct)] object DataArray);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743815)]
	void Delete();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Dictionary GetExtensionDictionary();
}	// LanlaZa.IIcadTableItem
}	// LanlaZa
