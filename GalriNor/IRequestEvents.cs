/*
 * Declares the four callbacks a COM source invokes through IDispatch. KeyStatus and ChairControl
 * identify the key by the int KeyID, and their SN twins by the string KeySN; the other arguments
 * are the same in each pair.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of RequestClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("7C115E44-3AC1-4EC7-8259-3100BAD6C6BA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IRequestEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body; the runtime's
        /// interop layer carries the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int RequestType, [In()] int RequestStatus);
        
        /// <summary>
        /// DispId 202 has to stay paired with ChairControl, because the source invokes by number
        /// and a swapped id would send these arguments to another handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void ChairControl([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int ControlType, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int RequestType, [In()] int RequestStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void ChairControlSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ControlType, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
    }
}
