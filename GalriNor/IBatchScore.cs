/*
 * Declares a dual COM interface that lets managed code drive a component which downloads items,
 * random items and rules for the keys it is given, then starts and stops it, and accepts a
 * BaseConnection. Each member is a runtime stub with no managed body, so every call passes through
 * COM to the registered object. The vtable follows declaration order, so members must stay in this
 * sequence.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the component's interface ID, and FDual lets callers bind either through
    /// the vtable or by DispId.
    /// </summary>
    [Guid("F9F6AF5D-1F8F-4267-A4A9-FBC5DEC3FBAD"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBatchScore
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(209)]
        string StartDownloadItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string StartDownloadRandomItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)]
        string StartDownloadRules([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopDownload();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(214)]
        string Stop();
        /// <summary>
        /// SpecialName marks this as the COM property put for BaseConnection, passed as an
        /// interface pointer; its DispId is 0xc9 (201) in every interface here.
        /// </summary>
        [SpecialName, DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
