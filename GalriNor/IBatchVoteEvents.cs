/*
 * Declares the dispatch-only callback interface the vote event source calls, with four methods at
 * DispIds 201 to 204. Key status and data download each come in a plain form and a form carrying a
 * string SN. BSTR arguments are marshalled into managed strings for the sinks that implement this
 * interface.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of BatchVoteClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("A0D3D934-9B5E-499C-AA15-A814FCF333E4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IBatchVoteEvents
    {
        /// <summary>
        /// Uses the same DispId as KeyStatus on IBatchEvaluationEvents but has different
        /// parameters, so handlers for the two interfaces are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] int MsgType, [In()] int HardWare, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
        
        /// <summary>
        /// DispId 202 takes two integers, QID and totalNum, followed by a BStr buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void DataDownload([In()] int QID, [In()] int totalNum, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
        
        /// <summary>
        /// DispId 203 is KeyStatus with the string SN in place of the integer HardWare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] int MsgType, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
        
        /// <summary>
        /// DispId 204 is DataDownload keyed by the string SN instead of QID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] int totalNum, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
    }
}
