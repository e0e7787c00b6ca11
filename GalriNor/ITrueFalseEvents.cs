/*
 * Declares the two callbacks, DispIds 201 and 202, that the COM object invokes on an advised sink;
 * ITrueFalseEvents_SinkHelper implements them and forwards each call to a delegate.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of TrueFalseClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("C8FACFE7-E2FB-4C61-88A4-720E775BB835")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITrueFalseEvents
    {
        /// <summary>
        /// The parameter order must match ITrueFalseEvents_KeyStatusEventHandler, because the sink
        /// helper passes the arguments on by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] int iKeyStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] double dwTimeStamp);
        
        /// <summary>
        /// The same positional rule holds against ITrueFalseEvents_KeyStatusSNEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] double dwTimeStamp);
    }
}
