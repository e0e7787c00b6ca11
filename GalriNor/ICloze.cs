/*
 * Declares a dual COM interface with the same three members as the choices interface, each called
 * through COM as a runtime stub.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("4DF99EB4-97EA-4734-BCBD-A74A2FC4D0C9"), ComImport]
    public interface ICloze
    {
        /// <summary>
        /// Here Start and Stop take 0xcb and 0xcc (203 and 204), leaving 0xca unused, so late-bound
        /// callers cannot reuse the choices interface's DispIds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
