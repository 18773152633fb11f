/*
 * Wraps COM classes from a type library as four ComImport classes whose methods have no managed
 * bodies. Each extern InternalCall member is routed by the runtime to the matching member of the
 * COM object behind the wrapper, so managed code only supplies arguments and receives converted
 * results. Parameters declared as object with UnmanagedType.Struct cross the boundary as VARIANTs
 * and strings as BSTRs. Results marshalled as IDispatch or Interface come back as runtime callable
 * wrappers. The classes hold no managed state; all state lives in the COM object, and a failed
 * HRESULT from any call surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ValteNor
{
	/// <summary>
	/// Creating this class with new asks COM for the coclass whose CLSID is the Guid attribute, so
	/// that Guid must match a registered class. ClassInterfaceType.None means no class interface is
	/// generated, and callers reach members through the listed interfaces. The ComSourceInterfaces
	/// string lists event interfaces separated by null characters, with a double null ending the
	/// list.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7BDDEE23-C163-4105-9E7A-467EEC52833B")]
	[ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AcadMLineClass : IAcadMLine, AcadMLine, IAcadObjectEvents_Event
	{
		/// <summary>
		/// Both results come back through out VARIANTs filled entirely by the COM object, so the
		/// caller receives them as object and must cast them to whatever element types the COM side
		/// places there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Both arguments are in-only VARIANTs, and any managed array passed here is marshalled as
		/// a SAFEARRAY. Its element type must therefore be one a VARIANT can carry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		/// <summary>
		/// The call acts on the COM object only. The managed wrapper is not released by it, and its
		/// lifetime is still governed by the runtime callable wrapper.
		/// </summary>
		[DispId(1028)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Interface marshalling returns a typed AcadDictionary wrapper, so the caller gets
		/// early-bound access without casting an object.
		/// </summary>
		[DispId(1033)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// FHidden marks the member as hidden in the type library so object browsers omit it. It
		/// stays callable and uses dispatch number 1141, as in the other classes here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1141)]
		public virtual extern void Erase();

		/// <summary>
		/// The result is a VARIANT handed back as object, and the caller casts it to the array type
		/// the COM object produces. The count and angle are passed by value without conversion.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1285)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// The three counts and three distances go across as plain int and double values. Any rule
		/// on their ranges is enforced by the COM object, not by this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1286)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[DispId(1287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// IDispatch marshalling returns a late-bound wrapper typed as object. Casting it to one of
		/// the interfaces performs a QueryInterface on the COM object, which throws if that
		/// interface is not supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1288)]
		public virtual extern object Copy();

		/// <summary>
		/// Points travel as VARIANTs: a managed double[3] such as {0, 0, 0} becomes a
		/// one-dimensional SAFEARRAY of three doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[DispId(1290)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[DispId(1291)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		/// <summary>
		/// The result is an IDispatch wrapper like Copy's, so it must be cast before early-bound
		/// members can be used.
		/// </summary>
		[DispId(1292)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[DispId(1293)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[DispId(1294)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The matrix is a VARIANT as well; a managed double[4,4] marshals as a two-dimensional
		/// SAFEARRAY with four rows and four columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[DispId(1296)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Using [Out] together with out means nothing is sent in; both VARIANTs are produced on
		/// the COM side and converted on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		public virtual extern void GetBoundingBox([Out][MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out][MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// The other object is passed as IDispatch, so any COM wrapper that exposes IDispatch is
		/// accepted at the managed level. The AcExtendOption value crosses as its underlying
		/// integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);
	}
}
namespace ValteNor
{
	/// <summary>
	/// The common members use the same dispatch numbers, 1026 to 1298, as AcadMLineClass, so a
	/// late-bound caller reaches a same-named member on either class with one DispId. The members
	/// numbered 27 to 45 exist only on this class.
	/// </summary>
	[Guid("3C5DB22A-72E8-4921-A64F-5F036805A082")]
	[ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AcadMLeaderClass : IAcadMLeader, AcadMLeader, IAcadObjectEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[DispId(1027)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1141)]
		public virtual extern void Erase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1286)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[DispId(1287)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[DispId(1290)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[DispId(1291)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[DispId(1292)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1293)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[DispId(1295)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1296)]
		public virtual extern void Update();

		[DispId(1297)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBoundingBox([Out][MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out][MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

		/// <summary>
		/// Leader and leader-line indexes are plain ints throughout this class, and the wrapper
		/// passes them unchanged. Any range check happens inside the COM object, and a failure
		/// there returns as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern int AddLeader();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void RemoveLeader([In] int leaderIndex);

		/// <summary>
		/// The point array is a VARIANT, so a managed double[] is sent as a SAFEARRAY of doubles.
		/// The int result is whatever the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int AddLeaderLine([In] int leaderIndex, [In][MarshalAs(UnmanagedType.Struct)] object pointArray);

		/// <summary>
		/// Unlike AddLeaderLine, this takes no leader index, only the point array VARIANT.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddLeaderLineEx([In][MarshalAs(UnmanagedType.Struct)] object pointArray);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveLeaderLine([In] int leaderLineIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void SetLeaderLineVertices([In] int leaderLineIndex, [In][MarshalAs(UnmanagedType.Struct)] object pointArray);

		/// <summary>
		/// The vertices come back as a VARIANT typed object, and the caller must cast them to the
		/// array type the COM object supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(33)]
		public virtual extern object GetLeaderLineVertices([In] int leaderLineIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int GetLeaderIndex([In] int leaderLineIndex);

		/// <summary>
		/// The indexes are returned inside a VARIANT rather than as an int[], so the caller casts
		/// the result before use.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetLeaderLineIndexes([In] int leaderIndex);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetVertexCount([In] int leaderLineIndex);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDoglegDirection([In] int leaderIndex);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDoglegDirection([In] int leaderIndex, [In][MarshalAs(UnmanagedType.Struct)] object dirVec);

		/// <summary>
		/// The attribute id is marshalled as the declared 32-bit int. ComAliasName only records the
		/// type-library alias for tools and does not change the marshalling.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBlockAttributeValue([In][ComAliasName("ValteNor.LONG_PTR")] int attdefId);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBlockAttributeValue([In][ComAliasName("ValteNor.LONG_PTR")] int attdefId, [In][MarshalAs(UnmanagedType.BStr)] string Value);
	}
}
namespace ValteNor
{
	/// <summary>
	/// The TypeLibType FCanCreate flag carried by the other three classes is absent, so the type
	/// library does not mark this coclass as creatable.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
	[Guid("0B7762D8-CCEA-4A1C-8623-8B77B66D89DC")]
	[ComImport]
	public class AcadMLeaderLeaderClass : IAcadMLeaderLeader, AcadMLeaderLeader, IAcadObjectEvents_Event
	{
		/// <summary>
		/// OnModified uses dispatch number 1024, which none of the other classes in this file
		/// declare.
		/// </summary>
		[DispId(1024)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnModified();
	}
}
namespace ValteNor
{
	/// <summary>
	/// Only the five common object members are declared, with the same dispatch numbers as in the
	/// other classes; none of the entity members from 1285 upward appear here.
	/// </summary>
	[Guid("721F68E2-6CE1-4877-BCCD-2176E2C6C277")]
	[ComSourceInterfaces("ValteNor.IAcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AcadMLeaderStyleClass : IAcadMLeaderStyle, AcadMLeaderStyle, IAcadObjectEvents_Event
	{
		/// <summary>
		/// The marshalling is the same as GetXData on the two entity classes above: one BSTR in,
		/// and two VARIANTs out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1141)]
		public virtual extern void Erase();
	}
}
