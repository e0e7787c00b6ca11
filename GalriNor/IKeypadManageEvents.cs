/*
 * Declares the dispatch callbacks the keypad management object raises. Most of their parameter
 * lists mirror the arguments of the IKeypadManage setters, so a value read in a handler can be
 * passed straight back. Handlers bind by DispId 201 through 207, so those numbers must match the
 * type library.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for events. InterfaceType 2 means dispatch-only, so handlers are matched by
    /// DispId, not vtable order.
    /// </summary>
    [Guid("573462F4-956E-4C13-8CCD-B80BC3A6E5CB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IKeypadManageEvents
    {
        /// <summary>
        /// Carries the same KeyID and OffTime pair that SetConfig takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyConfig([In()] int KeyID, [In()] int OffTime);
        
        /// <summary>
        /// Matches SetModelInfo argument for argument, with HVer and SVer as ints rather than the
        /// strings of KeyModelInfoEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyModelInfo([In()] int KeyID, [In()] int HModel, [In()] int HVer, [In()] int SVer, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial);
        
        /// <summary>
        /// Five ints bound by position: a handler that swaps SendTimes with ReceiveTimes, or the
        /// two RSSI values, still compiles but reads the wrong figures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyCommTest([In()] int KeyID, [In()] int SendTimes, [In()] int ReceiveTimes, [In()] int BaseRSSI, [In()] int KeyRSSI);
        
        /// <summary>
        /// Adds MatchMode to the KeyConfig fields, mirroring SetConfigMatchMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void KeyConfigMatchMode([In()] int KeyID, [In()] int OffTime, [In()] int MatchMode);
        
        /// <summary>
        /// Mirrors SetStudentName's KeyID and StudentName arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyStudentName([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentName);
        
        /// <summary>
        /// Mirrors SetStudentID's KeyID and StudentID arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void KeyStudentID([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentID);
        
        /// <summary>
        /// Like KeyModelInfo, but the versions arrive as strings instead of ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void KeyModelInfoEx([In()] int KeyID, [In()] int HModel, [In()] [MarshalAs(UnmanagedType.BStr)] string HVer, [In()] [MarshalAs(UnmanagedType.BStr)] string SVer, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial);
    }
}
