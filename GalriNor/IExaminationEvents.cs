/*
 * Declares the dispatch interface through which an examination COM object raises eleven callbacks,
 * with DispIds 201 to 211. ExamProgress, ExamResult and DataDownload come in pairs: the plain form
 * names the key by int KeyID and the SN form by string KeySN. The runtime supplies every body, and
 * IExaminationEvents_Event exposes the same set as .NET events.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of ExaminationClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("54002BFE-D372-4809-99B3-49F9F822D0B4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IExaminationEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body; calls arrive
        /// through COM interop by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void ExamProgress([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int QuestionNumber, [In] int Done, [In] int ChangeTimes, [In] int Seconds);
        
        /// <summary>
        /// DataBuf is marshaled as a VARIANT and arrives as object, so handlers must check its
        /// runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void ExamResult([In()] int KeyID, [In()] int ExamID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Takes only KeyID; the ClearCounter delegate mirrors this one-argument signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void ClearCounter([In] int KeyID);
        
        /// <summary>
        /// The bool uses COM interop's default marshaling for interface methods, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void SubmittedAdvance([In] int KeyID, [In] bool Enable);
        
        /// <summary>
        /// There is no int KeyID form of this event; the key arrives only as the KeySN string,
        /// together with a double KeyTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void SubmittedDataSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int QuestionNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void OneQustionResult([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int QuestionNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        /// <summary>
        /// Has the same parameter list as DataDownload in IEvaluationEvents_SinkHelper, so one
        /// method can be bound to both delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void DataDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        /// <summary>
        /// Same six-argument shape as ExamProgress, with the int KeyID replaced by the string
        /// KeySN.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        void ExamProgressSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int QuestionNumber, [In()] int Done, [In()] int ChangeTimes, [In()] int Seconds);
        
        /// <summary>
        /// As with ExamResult, DataBuf is a VARIANT passed through as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void ExamResultSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ExamID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        /// <summary>
        /// Unlike the other events, takes no key argument, only BaseTag and two int codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(211)]
        void BaseCmdStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int CmdType, [In()] int CmdStatus);
    }
}
