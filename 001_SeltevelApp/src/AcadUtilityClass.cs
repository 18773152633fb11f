/*
 * Binds a managed class to a COM class so that code holding IAcadUtility or AcadUtility can call
 * angle and distance conversion, coordinate translation, interactive input prompts, entity
 * picking, remote-file transfer and object-id string lookups. None of the work happens in managed
 * code: each member is an extern stub, and the runtime forwards the call to the activated COM
 * object. Strings cross as BSTRs, points and other loosely typed values as VARIANTs wrapped in
 * object, and picked objects as IDispatch references. Callers therefore box arrays into object on
 * the way in and unbox VARIANT results on the way out.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace SeltevelApp
{
    /// <summary>
    /// ComImport with this Guid makes `new AcadUtilityClass()` activate the COM class registered
    /// under that CLSID instead of running a managed constructor. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach these members only through the two
    /// implemented interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("120B0A27-F86C-4ECD-A76E-D71F4D95D39A")]
    public class AcadUtilityClass : IAcadUtility, AcadUtility
    {
        /// <summary>
        /// Each DispId is the dispatch identifier used when a call goes through IDispatch, so
        /// changing one sends late-bound calls to a different server member. Here the angle text
        /// arrives as a BSTR and is read in the given unit.
        /// </summary>
        [DispId(1610743808)]
        public virtual extern double AngleToReal([In][MarshalAs(UnmanagedType.BStr)] string Angle, [In] ValteNor.AcAngleUnits Unit);

        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AngleToString([In] double Angle, [In] ValteNor.AcAngleUnits Unit, [In] int precision);

        [DispId(1610743810)]
        public virtual extern double DistanceToReal([In][MarshalAs(UnmanagedType.BStr)] string Distance, [In] ValteNor.AcUnits Unit);

        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RealToString([In] double Value, [In] ValteNor.AcUnits Unit, [In] int precision);

        /// <summary>
        /// Point and OCSNormal travel as VARIANTs, so callers pass a boxed array, and the
        /// translated point comes back as a VARIANT that must be unboxed. OCSNormal is marked
        /// Optional and may be omitted.
        /// </summary>
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TranslateCoordinates([In][MarshalAs(UnmanagedType.Struct)] object Point, [In] ValteNor.AcCoordinateSystem FromCoordSystem, [In] ValteNor.AcCoordinateSystem ToCoordSystem, [In] int Displacement, [Optional][In][MarshalAs(UnmanagedType.Struct)] object OCSNormal);

        [DispId(1610743813)]
        public virtual extern void InitializeUserInput([In] int Bits, [Optional][In][MarshalAs(UnmanagedType.Struct)] object KeyWordList);

        [DispId(1610743814)]
        public virtual extern int GetInteger([Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743815)]
        public virtual extern double GetReal([Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInput();

        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyword([Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString([In] int HasSpaces, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743819)]
        public virtual extern double GetAngle([Optional][In][MarshalAs(UnmanagedType.Struct)] object Point, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743820)]
        public virtual extern double AngleFromXAxis([In][MarshalAs(UnmanagedType.Struct)] object StartPoint, [In][MarshalAs(UnmanagedType.Struct)] object EndPoint);

        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCorner([In][MarshalAs(UnmanagedType.Struct)] object Point, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743822)]
        public virtual extern double GetDistance([Optional][In][MarshalAs(UnmanagedType.Struct)] object Point, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743823)]
        public virtual extern double GetOrientation([Optional][In][MarshalAs(UnmanagedType.Struct)] object Point, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPoint([Optional][In][MarshalAs(UnmanagedType.Struct)] object Point, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PolarPoint([In][MarshalAs(UnmanagedType.Struct)] object Point, [In] double Angle, [In] double Distance);

        /// <summary>
        /// The server fills varArr as an out VARIANT. Because of params, callers can list the
        /// elements directly after Type, which is passed as a plain int.
        /// </summary>
        [DispId(1610743826)]
        public virtual extern void CreateTypedArray([MarshalAs(UnmanagedType.Struct)] out object varArr, [In] int Type, [In] params object[] inArgs);

        /// <summary>
        /// Nothing is returned. Results come back only through the out parameters: Object as an
        /// IDispatch reference and PickedPoint as a VARIANT.
        /// </summary>
        [DispId(1610743827)]
        public virtual extern void GetEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743828)]
        public virtual extern void Prompt([In][MarshalAs(UnmanagedType.BStr)] string Message);

        /// <summary>
        /// The call works like GetEntity but fills two more out VARIANTs, transMatrix and
        /// ContextData, in the same call.
        /// </summary>
        [DispId(1610743829)]
        public virtual extern void GetSubEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [MarshalAs(UnmanagedType.Struct)] out object transMatrix, [MarshalAs(UnmanagedType.Struct)] out object ContextData, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Prompt);

        [DispId(1610743830)]
        public virtual extern bool IsURL([In][MarshalAs(UnmanagedType.BStr)] string URL);

        /// <summary>
        /// The local path is handed back through the out BSTR LocalFile rather than as a return
        /// value.
        /// </summary>
        [DispId(1610743831)]
        public virtual extern void GetRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] out string LocalFile, [In] bool IgnoreCache);

        [DispId(1610743832)]
        public virtual extern void PutRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string URL, [In][MarshalAs(UnmanagedType.BStr)] string LocalFile);

        /// <summary>
        /// The call returns a bool and also fills URL through an out BSTR, so callers must read
        /// both.
        /// </summary>
        [DispId(1610743833)]
        public virtual extern bool IsRemoteFile([In][MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] out string URL);

        [DispId(1610743834)]
        public virtual extern bool LaunchBrowserDialog([MarshalAs(UnmanagedType.BStr)] out string SelectedURL, [In][MarshalAs(UnmanagedType.BStr)] string DialogTitle, [In][MarshalAs(UnmanagedType.BStr)] string OpenButtonCaption, [In][MarshalAs(UnmanagedType.BStr)] string StartPageURL, [In][MarshalAs(UnmanagedType.BStr)] string RegistryRootKey, [In] bool OpenButtonAlwaysEnabled);

        [DispId(1610743835)]
        public virtual extern void SendModelessOperationStart([MarshalAs(UnmanagedType.BStr)] string operation);

        [DispId(1610743836)]
        public virtual extern void SendModelessOperationEnded([MarshalAs(UnmanagedType.BStr)] string operation);

        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ObjectId32ToObjectIdString([In] int objectId32);

        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetObjectIdString([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In] bool asHex);

        [DispId(1610743856)]
        public virtual extern void LogMessage([In][MarshalAs(UnmanagedType.BStr)] string msg);
    }
}
