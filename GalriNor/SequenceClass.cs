/*
 * Wraps the Sequence COM coclass: extern calls are marshaled to the COM object, Start and Stop
 * each return a BSTR, and its events come through ISequenceEvents.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("8145BA1C-3255-4414-A402-1D7DCAFB6673"), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GalriNor.ISequenceEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SequenceClass : ISequence, Sequence, ISequenceEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(201)]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        
        public virtual extern event ISequenceEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event ISequenceEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        /// <summary>
        /// KeyStatusAndQuestionID is a third key event beside KeyStatus and KeyStatusSN; a handler
        /// added to one of them is called only for that event.
        /// </summary>
        public virtual extern event ISequenceEvents_KeyStatusAndQuestionIDEventHandler KeyStatusAndQuestionID;
    }
}
