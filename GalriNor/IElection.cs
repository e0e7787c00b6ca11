/*
 * Declares the early-bound view of a COM election object: a BaseConnection setter, Start and Stop,
 * and pairs of download calls that take either a KeyIDs string or a KeySNs string, along with a
 * VARIANT buffer or a Ballots string. As a ComImport dual interface it is called through the
 * vtable in declaration order, so the order of members here must match the object's own layout,
 * while the DispIds serve late-bound callers.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface of ElectionClass, with its members and DispIds.
    /// </summary>
    // The IID of IElection stands nowhere in this code: this Guid is a fixed new one, not the
    // component's own.
    [Guid("E9A1252E-297C-441A-AB37-BFEE67CAC5D1"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IElection
    {
        /// <summary>
        /// SpecialName marks this as a property accessor rather than a plain method; the value
        /// crosses as a COM interface pointer.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// UnmanagedType.Struct sends DataBuf as a VARIANT, so any value the COM marshaler can wrap
        /// fits here; the result comes back as a BSTR.
        /// </summary>
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadRandomItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Start();
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Stop();
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDownload();
        /// <summary>
        /// The SN forms, DispIds 221 and 222, repeat 210 and 211 with a KeySNs string in place of
        /// KeyIDs.
        /// </summary>
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadRandomItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadBallots([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StartDownloadBallotsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StoptDownloadBallots();
    }
}
