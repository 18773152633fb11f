/*
 * Declares a hidden dual COM interface with a single Delete method, which the runtime forwards to
 * the underlying COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    [ComImport, Guid("15719803-7425-11D2-9125-0060973D0DDE"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIcadHyperlink
    {
        // Methods
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
}
