/*
 * Declares a smaller dual COM interface with only Start, Stop and the BaseConnection setter, each
 * forwarded through COM with no managed body.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("97FEAF2B-859A-4545-B330-895475F83A80"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IChoices
    {
        /// <summary>
        /// Start and Stop use DispIds 0xca and 0xcb (202 and 203), directly after the setter's
        /// 0xc9.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        string Stop();
        [SpecialName, DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
