/*
 * Binds the grade COM class into .NET: each extern InternalCall member forwards to the COM object
 * created from the class Guid. Its surface matches ChoicesClass minus BaseCmdStatus:
 * BaseConnection, Start, Stop, KeyStatus and KeyStatusSN.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport()]
    [ComSourceInterfaces("GalriNor.IGradeEvents\0\0")]
    [ClassInterface(((short)(0)))]
    [Guid("ACB616F7-D648-4448-A22D-F17B1E456697")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GradeClass : IGrade, Grade, IGradeEvents_Event
    {
        
        /// <summary>
        /// Write-only; with no getter, managed code cannot read the connection back.
        /// </summary>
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
        /// Same DispIds as ChoicesClass, 202 and 203, but they are fixed by this COM type, not
        /// shared.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Handlers attach by advising a sink on the IGradeEvents connection point.
        /// </summary>
        public virtual extern event IGradeEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IGradeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
