/*
 * Wraps a COM coclass for .NET callers: each method is extern with InternalCall, so a call runs in
 * the COM object registered under the class GUID, with strings passed as BSTRs both ways. The
 * DispIds and signatures must agree with the COM type library, or calls reach the wrong member or
 * fail to marshal. The object raises its events through the IMessageEvents source interface, and a
 * handler is attached by advising a sink on the object's connection point, as
 * EventProviderRulesTests traces.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names, closed by the
    /// double null. With ClassInterfaceType.None no class interface is made, so members are reached
    /// through IMessage and Message.
    /// </summary>
    [Guid("017E8123-CA38-45B5-8A93-991C9C6F6AD2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ComSourceInterfaces("GalriNor.IMessageEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class MessageClass : IMessage, Message, IMessageEvents_Event
    {
        /// <summary>
        /// StartSN and Start differ only in taking KeySNs or KeyIDs; each returns the object's
        /// answer as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern void DisplayFixedSN([In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In] int FixedType);
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownShareholderInfo([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayFixed([In] int KeyID, [In] int FixedType);
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDown();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern string StartDownShareholderInfoSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        
        public virtual extern event IMessageEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IMessageEvents_ReceiveMessageEventHandler ReceiveMessage;
        
        public virtual extern event IMessageEvents_DisplayFixedStatusEventHandler DisplayFixedStatus;
        
        public virtual extern event IMessageEvents_DisplayFixedStatusSNEventHandler DisplayFixedStatusSN;
        
        public virtual extern event IMessageEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
