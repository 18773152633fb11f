/*
 * Declares the runtime-callable wrapper through which managed code drives the host application
 * object. Every method is extern and InternalCall, so the runtime forwards each call to the COM
 * object using the listed DispId instead of running a managed body. The class is imported from the
 * type library and implements the application interfaces together with the application event
 * interface. Its events are raised through the source interface named in ComSourceInterfaces.
 */
namespace SeltevelApp
{
    using ValteNor;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 15 combines FAppObject, FCanCreate, FLicensed and FPreDeclId. ClassInterface 0
    /// is None, so no extra class interface is generated. The double null ends the source-interface
    /// list.
    /// </summary>
    [ComSourceInterfaces("SeltevelApp._DAcadApplicationEvents\0\0"), TypeLibType((short) 15), Guid("65D79F6C-B26F-4AFE-A5B6-CD2E93AD3425"), ClassInterface((short) 0)]
    [ComImport]
    public class AcadApplicationClass : IAcadApplication, AcadApplication, _DAcadApplicationEvents_Event
    {
        /// <summary>
        /// The result is a VARIANT marshalled to object, so callers must check its runtime type
        /// before casting.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListArx();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void LoadArx([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// The object arrives as IDispatch. Its members are reached late-bound unless the object is
        /// cast to a known interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetInterfaceObject([MarshalAs(UnmanagedType.BStr), In] string ProgID);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadArx([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void Quit();
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so this general entry is hidden from type browsers. vParams
        /// is passed by reference as a VARIANT, so the host may write back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x1a)]
        public virtual extern void Zoom([In] int Type, [MarshalAs(UnmanagedType.Struct), In] ref object vParams);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadDVB([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadDVB([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void Eval([MarshalAs(UnmanagedType.BStr), In] string Expression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void RunMacro([MarshalAs(UnmanagedType.BStr), In] string MacroPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void ZoomExtents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void ZoomAll();
        /// <summary>
        /// Center is passed as an untyped VARIANT, so its shape is checked by the host at call
        /// time, not by the compiler.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomCenter([MarshalAs(UnmanagedType.Struct), In] object Center, [In] double Magnify);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomScaled([In] double scale, [In] AcZoomScaleType ScaleType);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomWindow([MarshalAs(UnmanagedType.Struct), In] object LowerLeft, [MarshalAs(UnmanagedType.Struct), In] object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void ZoomPickWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadState GetAcadState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern void ZoomPrevious();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFunction([MarshalAs(UnmanagedType.BStr), In] string FunctionName, [In, MarshalAs(UnmanagedType.Struct)] object FunctionPointer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern void UndefineFunction([In, MarshalAs(UnmanagedType.BStr)] string FunctionName);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunCommand([MarshalAs(UnmanagedType.BStr), In] string Command);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern void RunScript([MarshalAs(UnmanagedType.BStr), In] string Script);
    }
}
