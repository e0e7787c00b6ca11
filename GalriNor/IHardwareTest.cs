/*
 * Declares the dual COM interface through which the program drives a hardware test object: it
 * hands the object a connection, sets four write-only integer properties, and calls Start and
 * Stop, each of which returns a string.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Being dual, the interface is called through its vtable from .NET, so these members must keep
    /// their order.
    /// </summary>
    [Guid("4DAAB428-DC94-4EDA-9E38-F4D590F97E2D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface IHardwareTest
    {
        /// <summary>
        /// SpecialName and the let_ prefix make this the COM property-put accessor for
        /// BaseConnection, passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [DispId(204)]
        int Mode
        {
            // Set-only: no getter exists, so the value cannot be read back through this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(205)]
        int FirstCommitTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(206)]
        int IntervalCommitTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(207)]
        int StartMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
