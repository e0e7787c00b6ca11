/*
 * Dual COM interface that takes a BaseConnection through a property setter and exposes Start and
 * Stop, each returning a string marshaled from a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
    [ComImport, Guid("03431E28-5A6E-4D7C-931F-24C7FB32E50B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ITrueFalse
    {
        /// <summary>
        /// SpecialName on a let_ member marks a COM property put, not an ordinary method.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_BaseConnection([In][MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();
    }
}
