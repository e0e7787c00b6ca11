/*
 * Dual COM interface that, like ITrueFalse, takes a BaseConnection and has Start and Stop at
 * DispIds 206 and 207. It adds ShowResult, rule downloads addressed by a KeyIDs or KeySNs string,
 * StopDownload, and CleanRecord for a single KeyID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
    [ComImport, Guid("B0E02437-3CCA-49D8-A35A-36D1E2A12D7F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IVote
    {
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

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowResult([In] int KeyID, [In] int PassStatus, [In] int NoKey, [In] int Yes, [In] int No, [In] int Abs);

        /// <summary>
        /// DataBuf is marshaled as a VARIANT, so any object the marshaler can convert may be
        /// passed; all of KeyIDs travels as a single BSTR.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRules([In][MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In][MarshalAs(UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// Differs from StartDownloadRules only in taking KeySNs in place of KeyIDs.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRulesSN([In][MarshalAs(UnmanagedType.BStr)] string KeySNs, [In][MarshalAs(UnmanagedType.Struct)] object DataBuf);

        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDownload();

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanRecord([In] int KeyID);
    }
}
