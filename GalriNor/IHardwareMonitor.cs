/*
 * Declares the dual interface of a hardware-monitor COM object, whose only member sets its
 * BaseConnection.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7E19CA9F-AD29-4352-8718-1299C598295F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface IHardwareMonitor
    {
        /// <summary>
        /// SpecialName with the let_ prefix marks a by-value property setter, here with DispId 201.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
