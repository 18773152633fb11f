namespace LanlaZa
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// This object is the Dimension Style object, dimstyle in AutoCAD.
	/// </summary>
	[ComImport]
	[Guid("8011C147-7E36-11D1-BC5A-0060089608A4")] 
	[CoClass(typeof(DimensionStyleClass))]
	[DefaultMember("Handle")]
	public interface DimensionStyle : IIcadDimensionStyle
	{
	}
	
	/// <summary>
	/// This object is the Dimension Style object, dimstyle in AutoCAD.
	/// </summary>
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	[Guid("8011C147-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Handle")]
	[ComImport]
	public class DimensionStyleClass : IIcadDimensionStyle, DimensionStyle
	{

		/// <summary>Returns the handle of the entity.</summary>
		[DispId(1610743812)]
		[return: ComAliasName("LanlaZa.ULONG_PTR")]
		public virtual extern ulong _handitem();
		///<summary>Gets xdata from an entity.</summary>
		///<param name="AppName">[In] The input parameter AppName is the application name of XDataApplicationName.</param>
		///<param name="TypeArray">[In] The input parameter TypeArray is the type array of the entity's XData.</param>
		///<param name="DataArray">[In, out] The in/out parameter DataArray is the data array of the entity's XData.</param>
		[DispId(1610743813)]
		public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct), In, Out] ref Object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object DataArray);
		[DispId(1610743814)]
		public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] Object TypeArray, [MarshalAs(UnmanagedType.Struct), In] Object DataArray);
		/// <summary>The Delete method deletes the dimension style without be able returning it after.</summary>
		[DispId(1610743815)]
		public virtual extern void Delete();
		///<summary>This method gets the extension dictionary.</summary>
		///<returns> Returns <see cref="Dictionary"/>.</returns>
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary GetExtensionDictionary();
	}

	/// <summary>
	/// This object is a collection of DimensionStyles.
	/// </summary>
	[ClassInterface((short)0)]
	[Guid("8011C148-7E36-11D1-BC5A-0060089608A4")]
	[DefaultMember("Item")]
	[TypeLibType((short)2)]
	[ComImport]
	public class DimensionStylesClass : IIcadDimensionStyles, DimensionStyles, System.Collections.IEnumerable
	{
		[DispId(-4)]
		[TypeLibFunc((short)1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		///<summary>This method creates a dimension style object.</summary>
		///<param name="Name"> [In] The input parameter Name.</param>
		///<returns> Returns <see cref="DimensionStyle"/>.</returns>
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DimensionStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
		///<summary>This method is the default property of the dimension styles collection and returns a dimension style object.</summary>
		///<param name="Index"> [In] The input parameter Index.</param>
		///<returns> Returns <see cref="DimensionStyle"/>.</returns>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DimensionStyle Item([In, MarshalAs(UnmanagedType.Struct)] Object Index);
	}

}
