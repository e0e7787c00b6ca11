/*
 * Declares three callbacks a COM source invokes through IDispatch. KeyStatus and KeyStatusSN
 * identify the key by the int KeyID or the string KeySN and pass KeyValue and a double KeyTime
 * unchanged. BaseCmdStatus reports two ints for a BaseTag.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of RushAnswerClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("647C4984-EA5F-4DEE-9C76-3B0DBFAA2E55")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IRushAnswerEvents
    {
        /// <summary>
        /// These DispIds are numbered apart from IRequestEvents: 202 is KeyStatusSN here but
        /// ChairControl there, so an id has meaning only inside its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
        
        /// <summary>
        /// Its DispId 203 must not collide with the two key callbacks, or the source's call would
        /// reach the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void BaseCmdStatus([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int CmdType, [In()] int CmdStatus);
    }
}
