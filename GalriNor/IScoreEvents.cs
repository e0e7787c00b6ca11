/*
 * Declares the dispatch interface whose four methods the COM object calls when it raises
 * KeyStatus, KeyCleanRecord, KeyBatchStatus and KeyStatusSN. IScoreEvents_SinkHelper implements
 * it, and IScoreEvents_EventProvider advises those sinks on the object's connection point.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of ScoreClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("71AF4E26-D83B-4EF3-8782-47CB444FCF2A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IScoreEvents
    {
        /// <summary>
        /// Each DispId must equal the id the object passes to Invoke when it raises the event; a
        /// changed id would no longer match its calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] int MsgType, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer, [In()] double Rate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyCleanRecord([In] int KeyID, [In] int CleanStatus);
        
        /// <summary>
        /// Dispatch arguments are bound by position, so the order and types here (buffer last,
        /// unlike KeyStatus) must match what the object sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyBatchStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] int MsgType, [In()] int HardWare, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer, [In()] double Rate);
    }
}
