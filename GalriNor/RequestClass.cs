/*
 * Wraps the Request COM coclass, which has no Start or Stop: apart from the BaseConnection put,
 * every member is an event from IRequestEvents.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GalriNor.IRequestEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BAD32D32-98CF-4A2E-884C-0DFCB6DDB58C"), ComImport]
    public class RequestClass : IRequest, Request, IRequestEvents_Event
    {
        [SpecialName, DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        /// <summary>
        /// The events come in ID and SN pairs: KeyStatus with KeyStatusSN, and ChairControl with
        /// ChairControlSN.
        /// </summary>
        public virtual extern event IRequestEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IRequestEvents_ChairControlEventHandler ChairControl;
        
        public virtual extern event IRequestEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IRequestEvents_ChairControlSNEventHandler ChairControlSN;
    }
}
