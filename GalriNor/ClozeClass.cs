/*
 * Binds the cloze COM class into .NET: each extern InternalCall member forwards to the COM object
 * created from the class Guid. Callers set BaseConnection, call Start and Stop, and receive
 * KeyStatus and KeyStatusSN events.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport()]
    [Guid("B831DFA9-51FC-4F87-8C56-22171EDBC830")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IClozeEvents\0\0")]
    public class ClozeClass : ICloze, Cloze, IClozeEvents_Event
    {
        
        [DispId(201)]
        public virtual extern BaseConnection BaseConnection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Let-accessor form of the BaseConnection setter, sharing DispId 201.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// Start is DispId 203, not 202 as in ChoicesClass and GradeClass; late-bound callers must
        /// use this class's ids.
        /// </summary>
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Handlers attach by advising a sink on the IClozeEvents connection point.
        /// </summary>
        public virtual extern event IClozeEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IClozeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
