/*
 * Wraps a COM hyperlink object. Its one member here, Delete, is forwarded by the runtime to the
 * COM object rather than run in managed code.
 */
namespace LanlaZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("15719804-7425-11D2-9125-0060973D0DDE"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HyperlinkClass : IIcadHyperlink, Hyperlink
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void Delete();
    }
}
