/*
 * Declares the four callbacks an evaluation object raises, DispIds 201 to 204: a key status and a
 * download report, each in a KeyID form and a KeySN form.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of EvaluationClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("CFFF23DB-6FCE-4DD0-9F01-7977EE671B87")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IEvaluationEvents
    {
        /// <summary>
        /// Three arguments only: no CommitOK as in IElectionEvents, and no KeyTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void DataDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        /// <summary>
        /// Unlike KeyStatus above, this form also carries a double KeyTime, so the two handlers
        /// differ by more than the key type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        /// <summary>
        /// Same shape as DataDownload, with a KeySN string in place of KeyID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }
}
