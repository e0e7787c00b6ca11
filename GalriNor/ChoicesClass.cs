/*
 * Binds the choices COM class into .NET: its extern InternalCall members forward to the COM object
 * made from the class Guid. With no download methods, its whole surface is BaseConnection, Start,
 * Stop and three events.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface 0 means ClassInterfaceType.None, so members are reached through IChoices.
    /// </summary>
    [ComImport()]
    [Guid("851AF251-9048-456A-B0EF-9B54899EF281")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GalriNor.IChoicesEvents\0\0")]
    public class ChoicesClass : IChoices, Choices, IChoicesEvents_Event
    {
        
        [DispId(201)]
        public virtual extern BaseConnection BaseConnection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// Start is DispId 202 here, right after BaseConnection; ids follow each COM type, not a
        /// shared numbering.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        public virtual extern event IChoicesEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IChoicesEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        /// <summary>
        /// Of the classes here, only ChoicesClass and ExaminationClass expose BaseCmdStatus.
        /// </summary>
        public virtual extern event IChoicesEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
}
