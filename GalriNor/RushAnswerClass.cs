/*
 * Wraps the RushAnswer COM coclass: extern calls are marshaled to the COM object, and its events
 * arrive through IRushAnswerEvents.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("CDAE027F-3A3A-41E4-B1E2-4A99BA7951B5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalriNor.IRushAnswerEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RushAnswerClass : IRushAnswer, RushAnswer, IRushAnswerEvents_Event
    {
        /// <summary>
        /// Start and Stop carry DispIds 203 and 204, where the other wrappers use 202 and 203; the
        /// numbers must match this coclass's type library, not each other's.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        [SpecialName, DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        /// <summary>
        /// BaseCmdStatus sits beside the ID and SN key events, as on NumberClass.
        /// </summary>
        public virtual extern event IRushAnswerEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IRushAnswerEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IRushAnswerEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
}
