/*
 * Declares the dispatch-only callback interface through which the COM object reports KeyStatus,
 * KeyStatusSN and BaseCmdStatus; IChoicesEvents_SinkHelper implements it and hands each call to a
 * stored delegate.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of ChoicesClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("8DAC57A4-FDDD-4BE5-A48F-CB355C726D09")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IChoicesEvents
    {
        /// <summary>
        /// The DispId must match the number the COM source passes when it fires this event, because
        /// the runtime routes the IDispatch call by that number alone; the method attributes mark
        /// it as having no managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void BaseCmdStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int CmdType, [In()] int CmdStatus);
    }
}
