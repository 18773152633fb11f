/*
 * Declares wrapper classes for COM objects of an automation type library, plus the enums their
 * methods take. Each class carries a class id through Guid and ComImport, so constructing one asks
 * COM for that object. Each extern member has no managed body: a call is forwarded to the native
 * implementation, with arguments converted as the MarshalAs attributes state. The two collection
 * classes expose an enumerator and a default Item accessor. The view and viewport classes share
 * the same extended-data, handle and delete members. The utility class gathers prompts, unit
 * conversions and geometry helpers.
 */
namespace LanlaZa
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface value 0 means no class interface is generated, so callers reach the members
    /// through the implemented interfaces. DefaultMember makes Item the member late-bound callers
    /// get when they index the object directly.
    /// </summary>
    [Guid("8011C150-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Item"), TypeLibType((short)2), ClassInterface((short)0), ComImport]
    public class UserCoordSystemsClass : IIcadUserCoordSystems, UserCoordSystems, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns in a managed IEnumerator, which is what lets foreach walk the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Arguments reach the native Add changed only by marshaling: the point and vectors as COM
        /// interface pointers, Name as a BSTR. Any check of the axes happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UserCoordSystem Add([In, MarshalAs(UnmanagedType.Interface)] Point Origin, [In, MarshalAs(UnmanagedType.Interface)] Vector XAxis, [In, MarshalAs(UnmanagedType.Interface)] Vector YAxis, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// DispId 0 marks this as the default value member. Index is marshaled as a VARIANT, so
        /// whatever the caller passes is boxed into it and interpreted by the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UserCoordSystem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// Dispatch ids run in sequence from 0x60020002 to 0x6002001e, one per member in declaration
    /// order.
    /// </summary>
    [Guid("8011C11D-7E36-11D1-BC5A-0060089608A4"), ComImport, ClassInterface((short)0)]
    public class UtilityClass : IIcadUtility, Utility
    {
        [DispId(0x60020002)]
        public extern virtual void Alert([In, MarshalAs(UnmanagedType.BStr)] string message);
        [DispId(0x60020003)]
        public extern virtual double AngleFromXAxis([In, MarshalAs(UnmanagedType.Interface)] Point Point1, [In, MarshalAs(UnmanagedType.Interface)] Point Point2);
        /// <summary>
        /// The default is compiled into the caller, so a call that leaves out Unit sends vicDegrees
        /// across the COM boundary.
        /// </summary>
        [DispId(0x60020004)]
        public extern virtual double AngleToReal([In, MarshalAs(UnmanagedType.BStr)] string Angle, [In] AngleUnits Unit = AngleUnits.vicDegrees);
        /// <summary>
        /// Leaving out Unit sends vicScientific, fixed at the call site in the same way.
        /// </summary>
        [DispId(0x60020005)]
        public extern virtual double DistanceToReal([In, MarshalAs(UnmanagedType.BStr)] string Distance, [In] DistanceUnits Unit = DistanceUnits.vicScientific);
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string RealToString([In] double Value, [In] DistanceUnits Unit, [In] int Precision);
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string AngleToString([In] double Angle, [In] AngleUnits Unit, [In] int Precision);
        [DispId(0x60020008)]
        public extern virtual void Prompt([In, MarshalAs(UnmanagedType.BStr)] string TextString);
        [DispId(0x60020009)]
        public extern virtual double ConvertUnit([In] double Value, [In, MarshalAs(UnmanagedType.BStr)] string From, [In, MarshalAs(UnmanagedType.BStr)] string To);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point EntitySnap([In, MarshalAs(UnmanagedType.Interface)] Point InputPoint, [In] ObjectSnapMode snapMode);
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string FindFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Point carries Optional but no default value, so a C# caller may leave it out. Prompt
        /// falls back to its declared default.
        /// </summary>
        [DispId(0x6002000c)]
        public extern virtual double GetAngle([In, Optional, MarshalAs(UnmanagedType.Interface)] Point Point, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point GetCorner([In, MarshalAs(UnmanagedType.Interface)] Point Point, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x6002000e)]
        public extern virtual double GetDistance([In, Optional, MarshalAs(UnmanagedType.Interface)] Point Point, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        /// <summary>
        /// Object and PickedPoint are in/out references, so the native call can overwrite the
        /// caller's variables. Object comes back as an IDispatch reference that the caller must
        /// cast to use early-bound.
        /// </summary>
        [DispId(0x6002000f)]
        public extern virtual void GetEntity([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Object, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point PickedPoint, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        /// <summary>
        /// Works like GetEntity but also writes back a transformation matrix and a VARIANT of
        /// context data through the extra ref parameters.
        /// </summary>
        [DispId(0x60020010)]
        public virtual extern void GetSubEntity([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Object, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point PickedPoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Matrix TransMatrix, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ContextData, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetInput();
        [DispId(0x60020012)]
        public extern virtual int GetInteger([In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020013)]
        public extern virtual double GetOrientation([In, Optional, MarshalAs(UnmanagedType.Interface)] Point Point, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point GetPoint([In, Optional, MarshalAs(UnmanagedType.Interface)] Point Point, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020015)]
        public extern virtual double GetReal([In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020016)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetString([In] bool HasSpaces, [In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point TranslateCoordinates([In, MarshalAs(UnmanagedType.Interface)] Point OriginPoint, [In] CoordinateSystemTypes From, [In] CoordinateSystemTypes To, [In] bool Disp);
        /// <summary>
        /// Bits takes UserInputType values OR-ed together. For example, vicNoNull | vicNoZero gives
        /// 1 | 2 = 3. Keywords is a VARIANT and may be omitted.
        /// </summary>
        [DispId(0x60020018)]
        public extern virtual void InitializeUserInput([In] UserInputType Bits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Keywords);
        [DispId(0x60020019)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetKeyword([In, MarshalAs(UnmanagedType.BStr)] string Prompt = "");
        [DispId(0x6002001a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point PolarPoint([In, MarshalAs(UnmanagedType.Interface)] Point Point, [In] double Angle, [In] double Distance);
        /// <summary>
        /// HighlightFlag is Optional without a default, so an omitted value is sent as false.
        /// </summary>
        [DispId(0x6002001b)]
        public extern virtual void PaintLine([In, MarshalAs(UnmanagedType.Interface)] Point StartPoint, [In, MarshalAs(UnmanagedType.Interface)] Point EndPoint, [In, MarshalAs(UnmanagedType.Interface)] color pColor, [In, Optional] bool HighlightFlag);
        [DispId(0x6002001c)]
        public extern virtual void ShowGraphicScreen();
        [DispId(0x6002001d)]
        public extern virtual void ShowTextScreen();
        [DispId(0x6002001e)]
        public extern virtual bool WildCardMatch([In, MarshalAs(UnmanagedType.BStr)] string Pattern, [In, MarshalAs(UnmanagedType.BStr)] string String);
    }

    /// <summary>
    /// Handle is named as the default member.
    /// </summary>
    [Guid("8011C151-7E36-11D1-BC5A-0060089608A4"), DefaultMember("Handle"), ComImport, ClassInterface((short)0), TypeLibType((short)2)]
    public class ViewClass : IIcadView, View
    {
        /// <summary>
        /// Returns the handle as a ulong. The ComAliasName records that the type library declared
        /// it as the pointer-sized ULONG_PTR.
        /// </summary>
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public extern virtual ulong _handitem();
        /// <summary>
        /// TypeArray and DataArray are VARIANT references the native call fills, so the caller
        /// reads both back after the call.
        /// </summary>
        [DispId(0x60020005)]
        public extern virtual void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        /// <summary>
        /// Takes the same pair of arrays as GetXData, but by value, as input only.
        /// </summary>
        [DispId(0x60020006)]
        public extern virtual void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007)]
        public extern virtual void Delete();
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Dictionary GetExtensionDictionary();
    }

    /// <summary>
    /// The first five members repeat ViewClass's dispatch ids. The grid, snap, view and split
    /// members use the separate 0x6004xxxx range.
    /// </summary>
    [Guid("8011C153-7E36-11D1-BC5A-0060089608A4"), TypeLibType((short)2), ClassInterface((short)0), DefaultMember("Handle"), ComImport]
    public class ViewportClass : IIcadViewport, Viewport
    {
        [DispId(0x60020004)]
        [return: ComAliasName("LanlaZa.ULONG_PTR")]
        public extern virtual ulong _handitem();
        [DispId(0x60020005)]
        public extern virtual void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TypeArray, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataArray);
        [DispId(0x60020006)]
        public extern virtual void SetXData([In, MarshalAs(UnmanagedType.Struct)] object TypeArray, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        [DispId(0x60020007)]
        public extern virtual void Delete();
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Dictionary GetExtensionDictionary();
        /// <summary>
        /// Results come back only through the two ref doubles, which the call overwrites.
        /// </summary>
        [DispId(0x6004001c)]
        public extern virtual void GetGridSpacing([In, Out] ref double Xspacing, [In, Out] ref double Yspacing);
        [DispId(0x6004001d)]
        public extern virtual void GetSnapSpacing([In, Out] ref double Xspacing, [In, Out] ref double Yspacing);
        /// <summary>
        /// X and Y spacing are set together in one call. GetGridSpacing reads them back as a pair.
        /// </summary>
        [DispId(0x6004001e)]
        public extern virtual void SetGridSpacing([In] double Xspacing, [In] double Yspacing);
        [DispId(0x6004001f)]
        public extern virtual void SetSnapSpacing([In] double Xspacing, [In] double Yspacing);
        /// <summary>
        /// The View argument crosses as a COM interface pointer, so any object implementing View
        /// can be passed.
        /// </summary>
        [DispId(0x60040020)]
        public extern virtual void SetView([In, MarshalAs(UnmanagedType.Interface)] View View);
        /// <summary>
        /// The enum is sent as its integer value, from 0 for vicViewport2Horizontal to 8 for
        /// vicViewport4.
        /// </summary>
        [DispId(0x60040021)]
        public extern virtual void Split([In] ViewportSplitType NumberOfWindows);
    }

    /// <summary>
    /// Follows the same enumerator and default-Item pattern as UserCoordSystemsClass.
    /// </summary>
    [Guid("8011C154-7E36-11D1-BC5A-0060089608A4"), TypeLibType((short)2), DefaultMember("Item"), ClassInterface((short)0), ComImport]
    public class ViewportsClass : IIcadViewports, Viewports, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike UserCoordSystemsClass.Add, this takes only a name, sent as a BSTR.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Viewport Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Viewport Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// Each value is a single distinct bit (1, 2, 4, 8, 0x10, 128), so values can be OR-combined
    /// for InitializeUserInput. The enum lacks a Flags attribute, so ToString shows a combined
    /// value as a plain number.
    /// </summary>
    public enum UserInputType
    {
        vicNoNull = 1,
        vicNoNegative = 4,
        vicNoRestrictions = 128,
        vicNoZ = 0x10,
        vicNoZero = 2,
        vicNoLimitsCheck = 8
    }

    /// <summary>
    /// Values are implicit, 0 for Baseline through 3 for Top. Reordering the members would change
    /// the integers passed to COM.
    /// </summary>
    public enum VerticalAlignment
    {
        vicVerticalAlignmentBaseline,
        vicVerticalAlignmentBottom,
        vicVerticalAlignmentMiddle,
        vicVerticalAlignmentTop
    }

    /// <summary>
    /// Normal is zero, meaning no bit is set, and each other value is one bit. For example,
    /// perspective plus front clipping is 1 | 2 = 3.
    /// </summary>
    public enum ViewMode
    {
        vicViewModeNormal = 0,
        vicViewModePerspectiveOn = 1,
        vicViewModeFrontClippingOn = 2,
        vicViewModeBackClippingOn = 4,
        vicViewModeUCSFollowOn = 8
    }

    /// <summary>
    /// Values are implicit, 0 through 8 in declaration order, so inserting or reordering members
    /// changes what Split receives.
    /// </summary>
    public enum ViewportSplitType
    {
        vicViewport2Horizontal,
        vicViewport2Vertical,
        vicViewport3Left,
        vicViewport3Right,
        vicViewport3Horizontal,
        vicViewport3Vertical,
        vicViewport3Above,
        vicViewport3Below,
        vicViewport4
    }
}
