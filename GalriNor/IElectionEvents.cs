/*
 * Declares the callbacks an election object raises, each bound to a DispId from 201 to 208. Five
 * pass a numeric KeyID and three pass a KeySN string in its place; Referrer alone adds a
 * ReferrerID and a ReferrerName.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of ElectionClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("A76FD039-C1E4-486A-97B7-EC15DAC7B4CD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IElectionEvents
    {
        /// <summary>
        /// Unlike KeyStatus in IClozeEvents_SinkHelper, this one puts an int CommitOK before
        /// KeyValue and has no double KeyTime, so handlers written for that set do not fit here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        /// <summary>
        /// DownloadStatus is an int and DownloadInfo a BSTR; BallotesDownload at DispId 207 has the
        /// same three-argument shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void DataDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Elector([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        /// <summary>
        /// Six arguments in this order; a handler must match it exactly, since dispatch passes them
        /// by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void Referrer([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int CommitOK, [In()] int ReferrerID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.BStr)] string ReferrerName);
        
        /// <summary>
        /// Same arguments as KeyStatus, with the KeySN string taking the KeyID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void BallotesDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        void BallotesDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }
}
