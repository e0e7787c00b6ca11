/*
 * Declares the dual COM interface for a second component with the same item downloads, start/stop
 * and BaseConnection setter as the score interface, but no rules download, plus variants that take
 * key SNs instead of key IDs. Calls are runtime stubs forwarded through COM, so member order must
 * match the component's vtable.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5FDF24AC-50B5-4D2E-8A0B-6FA219E7E361"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBatchVote
    {
        /// <summary>
        /// DispIds here run from 0xd4 to 0xd8 (212 to 216), then 0xdb (219) and 220. They differ
        /// from the score interface's 209 to 214 for methods with the same names.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd4)]
        string StartDownloadItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        string StartDownloadRandomItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopDownload();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd7)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        /// <summary>
        /// KeySNs is marshalled as a BSTR and DataBuf as a VARIANT, as in the key-ID variants, and
        /// the returned BSTR becomes a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        string StartDownloadItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        string StartDownloadRandomItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [SpecialName, DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
