/*
 * Declares the seven callbacks, DispIds 201 to 207, that the COM object invokes on an advised
 * sink. IVoteEvents_EventProvider exposes them as the .NET events of IVoteEvents_Event, and each
 * has a delegate type with the same parameters in the same order.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of VoteClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("A26FBFDC-F9B2-49EF-93B2-E70D8E88599D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IVoteEvents
    {
        /// <summary>
        /// KeyStatus and KeyStatusSN differ in shape: one carries an int QuestionID and an SN
        /// string, the other a StartSN and EndSN pair plus a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string SN);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] [MarshalAs(UnmanagedType.BStr)] string StartSN, [In()] [MarshalAs(UnmanagedType.BStr)] string EndSN, [In()] double dDateTime);
        
        /// <summary>
        /// DataDownload carries Maxnum and cur as ints with a Status string; DataDownloadSN
        /// replaces Maxnum with a StartFlag string and adds an SN.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void DataDownload([In()] int Maxnum, [In()] int cur, [In()] [MarshalAs(UnmanagedType.BStr)] string Status);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DataDownloadSN([In()] [MarshalAs(UnmanagedType.BStr)] string StartFlag, [In()] int cur, [In()] [MarshalAs(UnmanagedType.BStr)] string SN);
        
        /// <summary>
        /// The answer arrives as the string strAnswer, not as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyBallotStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string strAnswer, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void KeyBallotStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string staturaw, [In()] [MarshalAs(UnmanagedType.BStr)] string strSN, [In()] [MarshalAs(UnmanagedType.BStr)] string strAnser, [In()] [MarshalAs(UnmanagedType.BStr)] string strstatu, [In()] double dDateTime);
        
        /// <summary>
        /// The only callback with no strings; its two ints need no MarshalAs, since they pass as
        /// plain 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void KeyCleanRecord([In] int KeyID, [In] int CleanStatus);
    }
}
