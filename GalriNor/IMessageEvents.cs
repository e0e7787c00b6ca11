/*
 * Declares the dispatch callbacks the messaging object raises for send progress, incoming keypad
 * text and fixed-display outcomes. Each one identifies the keypad either by numeric KeyID or by
 * serial string KeySN.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Dispatch event interface for messaging. The ID and SN variants report through separate
    /// events.
    /// </summary>
    [Guid("D49A4516-3604-4B40-811A-D7421D95006B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IMessageEvents
    {
        /// <summary>
        /// The ID-addressed partner of KeyStatusSN; SendStatus values are not defined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] int KeyID, [In()] int SendStatus);
        
        /// <summary>
        /// Text sent from a keypad back to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void ReceiveMessage([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Reports the outcome for a numeric KeyID only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void DisplayFixedStatus([In()] int KeyID, [In()] int Status);
        
        /// <summary>
        /// Same Status as DisplayFixedStatus, but keyed by serial string, so handlers cannot match
        /// it on KeyID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void DisplayFixedStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int Status);
        
        /// <summary>
        /// Its DispId is 205, not next to KeyStatus at 201, and it must keep that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int SendStatus);
    }
}
