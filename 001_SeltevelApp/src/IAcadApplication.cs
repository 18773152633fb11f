/*
 * Declares the COM interface used to drive the application object: loading and unloading modules,
 * evaluating expressions, running macros, scripts and commands, zooming the view and defining
 * functions. Because it is ComImport with no InterfaceType attribute, it is treated as dual.
 * Early-bound calls therefore go through vtable slots in declaration order after the IDispatch
 * slots, while late-bound callers use the DispIds.
 */
using System;
using System.Runtime.InteropServices;


namespace SeltevelApp
{
    /// <summary>
    /// Reordering, inserting or removing members shifts the vtable slots, and early-bound calls
    /// would then reach the wrong server method. The Guid is the interface id requested from the
    /// COM object.
    /// </summary>
    [ComImport]
    [Guid("D48F17B7-773E-4238-A6C6-B2BBEBAA9A1E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadApplication
    {
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListArx();
        
        [DispId(19)]
        void LoadArx([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetInterfaceObject([In][MarshalAs(UnmanagedType.BStr)] string ProgID);

        [DispId(23)]
        void UnloadArx([In][MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(24)]
        void Update();

        [DispId(25)]
        void Quit();

        /// <summary>
        /// FHidden marks Zoom as hidden in the type library. vParams is passed by ref as a VARIANT,
        /// so the server may write back into the caller's variable.
        /// </summary>
        [DispId(26)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Zoom([In] int Type, [In] [MarshalAs(UnmanagedType.Struct)] ref object vParams);

        [DispId(30)]
        void LoadDVB([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(31)]
        void UnloadDVB([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(33)]
        void Eval([In][MarshalAs(UnmanagedType.BStr)] string Expression);

        [DispId(35)]
        void RunMacro([In][MarshalAs(UnmanagedType.BStr)] string MacroPath);

        [DispId(36)]
        void ZoomExtents();

        [DispId(37)]
        void ZoomAll();

        [DispId(38)]
        void ZoomCenter([In][MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);

        [DispId(39)]
        void ZoomScaled([In] double scale, [In] ValteNor.AcZoomScaleType ScaleType);

        [DispId(40)]
        void ZoomWindow([In][MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In][MarshalAs(UnmanagedType.Struct)] object UpperRight);

        [DispId(41)]
        void ZoomPickWindow();

        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadState GetAcadState();

        [DispId(43)]
        void ZoomPrevious();

        /// <summary>
        /// FunctionPointer crosses as a VARIANT, so callers hand it over boxed as object.
        /// </summary>
        [DispId(45)]
        void DefineFunction([In][MarshalAs(UnmanagedType.BStr)] string FunctionName, [In][MarshalAs(UnmanagedType.Struct)] object FunctionPointer);

        [DispId(46)]
        void UndefineFunction([In][MarshalAs(UnmanagedType.BStr)] string FunctionName);

        [DispId(47)]
        void RunCommand([In][MarshalAs(UnmanagedType.BStr)] string Command);

        [DispId(48)]
        void RunScript([In][MarshalAs(UnmanagedType.BStr)] string Script);
    }
}
