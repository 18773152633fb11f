/*
 * Exposes a COM polyface mesh entity to managed code. Every member is an extern with no managed
 * body, so the runtime forwards each call to the underlying COM object and marshals arguments as
 * BSTRs, VARIANTs and interface pointers. Most entity operations appear twice: once as public
 * virtual methods carrying dispatch IDs, and once as explicit IAcadPolyfaceMesh implementations.
 * Property-style members such as Layer, Coordinates and the vertex indexer exist only in the
 * explicit set, so a caller casts an instance to IAcadPolyfaceMesh to reach them. The class
 * declares no fields; all entity data lives in the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Resources;

namespace ValteNor
{
    /// <summary>
    /// ComImport with a Guid means that using new on this class makes the runtime create the COM
    /// object under that CLSID rather than run a managed constructor. FCanCreate marks the coclass
    /// as creatable in the type library. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members only through the listed interfaces or the public members
    /// declared here.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0AD78B8E-C20E-4F0C-B0FD-F79549207D06")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcadPolyfaceMeshClass : IOdaPolyfaceMesh, AcadPolyfaceMesh, IAcadPolyfaceMesh
    {
        /// <summary>
        /// The public virtual methods carry DispId values so that late-bound IDispatch callers can
        /// find them by number. A call made through a reference typed as IAcadPolyfaceMesh reaches
        /// the explicit implementation further down instead of this method. AppName goes out as a
        /// BSTR, and both results come back as untyped VARIANT objects that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Takes the same pair of VARIANT arguments that GetXData hands back, so values read with
        /// GetXData can be passed straight back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Has no parameters or result; any failure of the COM call surfaces as a managed exception
        /// from the runtime wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();

        /// <summary>
        /// The Interface marshaling turns the returned pointer directly into an AcadDictionary
        /// reference, so no cast is needed, unlike the IDispatch results of Copy and Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// FHidden only hides Erase from type-library browsers; C# code can still call it like any
        /// other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public virtual extern void Erase();

        /// <summary>
        /// CenterPoint is passed as a VARIANT, so the point's layout is whatever the caller packs
        /// into the object. The result is also an untyped VARIANT object and must be cast by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// The three counts travel as plain ints and the three spacings as doubles, all by value;
        /// only the return value needs VARIANT unpacking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The copy comes back as a raw IDispatch object. Callers either cast it to an entity
        /// interface or use late binding on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();

        /// <summary>
        /// Both points are VARIANTs. The runtime passes them through as the caller built them and
        /// does no shape checking on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Point1 and Point2 are both VARIANT points, and the angle travels as a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Like Copy, the mirrored result is returned as an IDispatch object that the caller must
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Takes three VARIANT points, and the result comes back as an IDispatch object in the same
        /// way as Mirror.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix travels as one VARIANT, so its element layout is decided entirely by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();

        /// <summary>
        /// Both corners arrive as out VARIANT objects. The caller gets new values and never passes
        /// an input here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM object exposing that interface can
        /// be passed. The AcExtendOption value goes by value, and the result is an untyped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// GetFaces has no explicit IAcadPolyfaceMesh counterpart here. Because the Faces property
        /// below is set-only, this out parameter is the only member of the class that hands a faces
        /// value back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940416)]
        public virtual extern void GetFaces([MarshalAs(UnmanagedType.Struct)] out object faces);

        /// <summary>
        /// This and every following explicit member can be reached only through a reference typed
        /// as IAcadPolyfaceMesh, because C# does not expose explicit implementations on the class
        /// type. Handle is read-only and comes back as a BSTR.
        /// </summary>
        extern string IAcadPolyfaceMesh.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IAcadPolyfaceMesh.ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The explicit GetXData through Delete repeat the public signatures without DispId
        /// attributes, so interface-typed calls bind here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Delete();

        /// <summary>
        /// ComAliasName keeps the type-library name LONG_PTR on this member, while the managed
        /// signature itself uses int.
        /// </summary>
        [ComAliasName("ValteNor.LONG_PTR")]
        extern int IAcadPolyfaceMesh.ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Application arrives as a plain IDispatch object, so the caller must cast it or use late
        /// binding.
        /// </summary>
        extern object IAcadPolyfaceMesh.Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Database is hidden in the type library but is still readable through the interface,
        /// typed as AcadDatabase.
        /// </summary>
        extern AcadDatabase IAcadPolyfaceMesh.Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// HasExtensionDictionary is read-only and sits alongside GetExtensionDictionary on the
        /// same interface.
        /// </summary>
        extern bool IAcadPolyfaceMesh.HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadPolyfaceMesh.GetExtensionDictionary();

        /// <summary>
        /// OwnerID carries the same LONG_PTR alias over an int as ObjectID.
        /// </summary>
        [ComAliasName("ValteNor.LONG_PTR")]
        extern int IAcadPolyfaceMesh.OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ValteNor.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Document is returned as an IDispatch object, not as a typed interface.
        /// </summary>
        extern object IAcadPolyfaceMesh.Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadPolyfaceMesh.Erase();

        /// <summary>
        /// TrueColor is both readable and writable. The setter takes an AcadAcCmColor interface
        /// pointer, so a color object obtained elsewhere can be assigned directly.
        /// </summary>
        extern AcadAcCmColor IAcadPolyfaceMesh.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Layer and Linetype are read and written as BSTR names.
        /// </summary>
        extern string IAcadPolyfaceMesh.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IAcadPolyfaceMesh.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// LinetypeScale is a double tagged with the ACAD_NOUNITS alias in both directions.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_NOUNITS")]
        extern double IAcadPolyfaceMesh.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ValteNor.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("ValteNor.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Visible is a plain read-write bool.
        /// </summary>
        extern bool IAcadPolyfaceMesh.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The explicit ArrayPolar through IntersectWith mirror the public methods above argument
        /// for argument, with the same marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Highlight([In] bool HighlightFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPolyfaceMesh.Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Move([In] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Rotate([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Rotate3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPolyfaceMesh.Mirror([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPolyfaceMesh.Mirror3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.ScaleEntity([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.TransformBy([In] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] AcExtendOption option);

        /// <summary>
        /// PlotStyleName is a read-write BSTR property.
        /// </summary>
        extern string IAcadPolyfaceMesh.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Lineweight uses the ACAD_LWEIGHT enum, and the alias is repeated on the getter and the
        /// setter.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadPolyfaceMesh.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ValteNor.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("ValteNor.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Hyperlinks is read-only and returns a typed AcadHyperlinks interface.
        /// </summary>
        extern AcadHyperlinks IAcadPolyfaceMesh.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Material is a read-write BSTR property.
        /// </summary>
        extern string IAcadPolyfaceMesh.Material
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// EntityName and EntityType are hidden, read-only members; EntityType comes back as a raw
        /// int.
        /// </summary>
        extern string IAcadPolyfaceMesh.EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IAcadPolyfaceMesh.EntityType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }

        /// <summary>
        /// The lowercase color property is hidden and uses the ACAD_COLOR enum. TrueColor above is
        /// the visible color member of the interface.
        /// </summary>
        [ComAliasName("ValteNor.ACAD_COLOR")]
        extern ACAD_COLOR IAcadPolyfaceMesh.color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("ValteNor.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("ValteNor.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// EntityTransparency is read and written as a BSTR.
        /// </summary>
        extern string IAcadPolyfaceMesh.EntityTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Coordinates reads and writes all vertex data as one VARIANT, so the whole set is
        /// exchanged in a single call.
        /// </summary>
        extern object IAcadPolyfaceMesh.Coordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The indexer reads or writes a single element chosen by the int Index and exchanges it as
        /// one VARIANT, so one entry can change without rewriting Coordinates.
        /// </summary>
        extern object IAcadPolyfaceMesh.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// NumberOfVertices and NumberOfFaces are read-only ints with no setters, so these counts
        /// cannot be assigned from managed code.
        /// </summary>
        extern int IAcadPolyfaceMesh.NumberOfVertices
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IAcadPolyfaceMesh.NumberOfFaces
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Faces has only a hidden setter taking a VARIANT, so the value can be written but not
        /// read back through this property; the values come back through GetFaces.
        /// </summary>
        extern object IAcadPolyfaceMesh.Faces
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
