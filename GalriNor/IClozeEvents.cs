/*
 * Declares the dispatch interface through which the event source reports key activity;
 * IClozeEvents_SinkHelper implements both methods and forwards each call to its matching delegate.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of ClozeClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("CB81DD3C-DBC9-4D1B-AAB7-597708CDA063")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IClozeEvents
    {
        /// <summary>
        /// KeyStatus identifies the key by an integer KeyID, and the sink helper hands all four
        /// arguments straight to m_KeyStatusDelegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        /// <summary>
        /// KeyStatusSN has the same shape but names the key by the KeySN string instead, and its
        /// own DispId keeps it apart from KeyStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
    }
}
