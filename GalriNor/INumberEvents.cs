/*
 * Describes the outgoing calls a COM object makes to its listeners: three methods delivered
 * through IDispatch with DispIds 201 to 203. The runtime converts their BSTR, int and double
 * arguments to string, int and double.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of NumberClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("376F388F-6359-4044-84D0-F95DEAA50EFE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface INumberEvents
    {
        /// <summary>
        /// dwTimeStamp is declared double, so a listener receives it as a floating-point value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] int iKeyStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] double dwTimeStamp);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] double dwTimeStamp);
        
        /// <summary>
        /// Only bstrSN is a string; iStatus and iReason arrive as plain ints, with no meaning
        /// assigned to them here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void BaseCmdStatus([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] int iStatus, [In()] int iReason);
    }
}
