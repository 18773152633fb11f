/*
 * Declares a COM interface for a native matrix whose cells are read and written by row and column.
 */
namespace LanlaZa
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("8011C109-7E36-11D1-BC5A-0060089608A4"), TypeLibType(0x1050)]
    public interface IIcadMatrix
    {
        /// <summary>
        /// Row and column indices go to the native object unchecked, and it alone decides which
        /// values are in range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        double GetValue([In] int Row, [In] int Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void SetValue([In] int Row, [In] int Column, [In] double Value);
    }
}
