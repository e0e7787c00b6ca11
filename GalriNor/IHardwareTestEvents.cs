/*
 * Describes the five callbacks a hardware test object raises, each under its own DispId from 201
 * to 205. Key serials, machine serials and keyset names cross as BSTR strings, and counts and
 * statuses cross as integers.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of HardwareTestClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("4112B468-FC5F-41BA-B345-7A633408D02B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IHardwareTestEvents
    {
        /// <summary>
        /// Bound by DispId 201, not by name, so renaming the method keeps it working but changing
        /// the DispId does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyTestStatus([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] int iStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeyset);
        
        /// <summary>
        /// Carries the same six parameters, in the same order, as the monitor interface's KeyStatus
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyMonitorStatus([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyTestStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeyset, [In()] double dwTimeStamp);
        
        /// <summary>
        /// Dispatch calls pass arguments by position, so these seven parameters must stay in this
        /// order; the key serial comes first here but last in KeyMonitorStatusIDAndSN.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void KeyMonitorStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] int iStatus, [In()] int iCurrentError, [In()] double dwTimeStamp, [In()] int iCases, [In()] double dwGaTimeStamp);
        
        /// <summary>
        /// Adds a total error count beside the current one and moves the key serial to the end of
        /// the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyMonitorStatusIDAndSN([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] int iStatus, [In()] int iCurrentError, [In()] int iTotalError, [In()] double dwTimeStamp, [In()] int iCases, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN);
    }
}
