/*
 * Declares the managed view of a COM automation interface for the host application. Through it,
 * managed code defines and removes named functions, loads and unloads applications, runs macros,
 * commands and scripts, zooms the view, and creates point, vector and entity wrapper objects. No
 * member has a managed body, so the runtime forwards each call to the COM object the interface was
 * obtained from. Strings cross as BSTR and object values as VARIANT, while Point, Vector, Entity
 * and Document cross as interface pointers, so callers pass and receive COM-backed objects rather
 * than plain values.
 */
namespace LanlaZa
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid marks the interface as defined in COM. Casting a COM object to it
    /// succeeds only if that object answers a QueryInterface for this identifier, so changing the
    /// Guid breaks that lookup.
    /// </summary>
    [Guid("8011C101-7E36-11D1-BC5A-0060089608A4"), ComImport, TypeLibType((short) 0x1050)]
    public interface IIcadApplication
    {
        /// <summary>
        /// For a ComImport interface the runtime maps members to vtable slots in the order they are
        /// written. Reordering, inserting or removing a member shifts every later slot, and
        /// early-bound calls then land on the wrong native method. The DispId values matter only to
        /// late-bound IDispatch callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)]
        void DefineFunction([In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.Struct)] object FunctionPointer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020020)]
        void UndefineFunction([In, MarshalAs(UnmanagedType.BStr)] string FunctionName);
        /// <summary>
        /// HelpTopic and HelpCommand are Optional with declared defaults, so a C# caller may pass
        /// only HelpFile and the compiler supplies the defaults at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        void Help([In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string HelpTopic, [Optional, DefaultParameterValue(0), In] int HelpCommand);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020022)]
        void Quit();
        /// <summary>
        /// The result arrives as a VARIANT unboxed to object, so the caller must check its runtime
        /// type before use, because the declaration does not fix what it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListSDS();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        void LoadSDS([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        void UnloadSDS([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        void LoadLISP([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        void LoadDVB([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020028)]
        void UnloadDVB([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020029)]
        void RunMacro([In, MarshalAs(UnmanagedType.BStr)] string MacroName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002a)]
        void RunCommand([In, MarshalAs(UnmanagedType.BStr)] string command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002b)]
        void RunScript([In, MarshalAs(UnmanagedType.BStr)] string ScriptName);
        /// <summary>
        /// The result is marshaled as an IDispatch pointer, so it is suited to late-bound use
        /// unless the caller casts it to an interface the object supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetInterfaceObject([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
        /// <summary>
        /// The return carries no MarshalAs, so COM interop's default bool marshaling converts the
        /// native value to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002d)]
        bool IsFunctionLoaded([In, MarshalAs(UnmanagedType.BStr)] string FunctionName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002f)]
        void ZoomExtents();
        /// <summary>
        /// Both corners must be Point interface objects, so plain coordinates first go through
        /// CreatePointInterface; ZoomCenter likewise takes a Point center plus a plain double
        /// magnification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020030)]
        void ZoomWindow([In, MarshalAs(UnmanagedType.Interface)] Point pLowerLeft, [In, MarshalAs(UnmanagedType.Interface)] Point pUpperRight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020031)]
        void ZoomCenter([In, MarshalAs(UnmanagedType.Interface)] Point pCenter, [In] double Magnify);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020032)]
        void ZoomPickWindow();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020033)]
        void ZoomAll();
        /// <summary>
        /// pDbHandItem is a ref VARIANT, so the value in the caller's variable is passed in and
        /// whatever the callee leaves there is written back. pOwner travels as an IDispatch pointer
        /// and pDoc as a Document interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Entity CreateEntityWrap([In, MarshalAs(UnmanagedType.Interface)] Document pDoc, [In, MarshalAs(UnmanagedType.IDispatch)] object pOwner, [In, MarshalAs(UnmanagedType.Struct)] ref object pDbHandItem);
        /// <summary>
        /// The zoom and entity methods need Point and Vector objects, which callers obtain from
        /// these two factories by passing three doubles and receiving an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point CreatePointInterface(double x, double y, double z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020036)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Vector CreateVectorInterface(double x, double y, double z);
        /// <summary>
        /// These properties are read-only and, unlike the methods, carry no DispId. Their getters
        /// still occupy vtable slots after CreateVectorInterface, in the order written.
        /// </summary>
        string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
        Document ActiveDocument { [return: MarshalAs(UnmanagedType.Interface)] get; }
        int ProcessID { get; }
        Preferences Preferences { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
