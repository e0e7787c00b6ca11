#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated.
    /// </summary>
    [ComImport()]
    [Guid("D940FC0B-96A5-4A61-974C-3487AF4A2A29")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IHardwareMonitorEvents\0\0")]
    public class HardwareMonitorClass : IHardwareMonitor, HardwareMonitor, IHardwareMonitorEvents_Event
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
        /// This has the same dispatch id as the BaseConnection setter, so both reach one native
        /// member.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        public virtual extern event IHardwareMonitorEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IHardwareMonitorEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
