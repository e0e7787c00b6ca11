/*
 * Declares the four callbacks a homework object raises: a result and a download status, each
 * delivered in one variant keyed by an integer key ID and in another keyed by a key serial string.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of HomeworkClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("E552D642-B9F2-436E-8426-AF9FE405C8F7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IHomeworkEvents
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals DataBuf as a VARIANT, so handlers
        /// receive whatever boxed value or array the source places in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void HomeworkResult([In()] int KeyID, [In()] int HomeworkID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void DataDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        /// <summary>
        /// Mirrors HomeworkResult with the integer key ID replaced by a BSTR serial; DispId 203
        /// keeps the two apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void HomeworkResultSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int HomeworkID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }
}
