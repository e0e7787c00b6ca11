/*
 * Declares the three callbacks, DispIds 201 to 203, that ISequenceEvents_SinkHelper implements and
 * forwards to subscribed delegates.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of SequenceClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("A6C76918-9010-446C-A276-A631758FB2B6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ISequenceEvents
    {
        /// <summary>
        /// Status and SN arrive as BSTRs, QuestionID as an int and dDateTime as a double, and are
        /// passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime);
        
        /// <summary>
        /// Swaps the QuestionID and single SN of KeyStatus for a StartSN and EndSN pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] [MarshalAs(UnmanagedType.BStr)] string StartSN, [In()] [MarshalAs(UnmanagedType.BStr)] string EndSN, [In()] double dDateTime);
        
        /// <summary>
        /// Carries the four arguments of KeyStatus plus an int ID, but under its own DispId, so
        /// only KeyStatusAndQuestionID handlers get it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyStatusAndQuestionID([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime, [In()] int ID);
    }
}
