/*
 * Declares the dispatch-only callback interface the evaluation event source calls to report key
 * status and data downloads. Each report comes in two forms: one keyed by an integer KeyID and one
 * keyed by a string KeySN. Sink helpers implement this interface, and the event provider advises
 * them on the source's connection point.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of BatchEvaluationClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("3F267104-DB27-46BB-8428-01EC84669AAE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IBatchEvaluationEvents
    {
        /// <summary>
        /// DispId 201. Arguments arrive by value, and the BStr strings are marshalled into managed
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        /// <summary>
        /// DispId 202 matches the DataDownload handler delegate's parameters one for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void DataDownload([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
        
        /// <summary>
        /// DispId 203 is KeyStatus with the integer KeyID replaced by the string KeySN.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        /// <summary>
        /// DispId 204 is DataDownload keyed by KeySN instead of KeyID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }
}
