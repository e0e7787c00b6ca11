namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flags combine Dispatchable and Dual, so members can be called through the
    /// vtable or IDispatch; DispIds must match the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F082892A-1EB4-4F3B-B91F-78402AEDF65B")]
    [ComImport]
    public interface IGrade
    {
        /// <summary>
        /// The let_ prefix with SpecialName makes this the COM property-put for BaseConnection;
        /// renaming it breaks the property binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();
    }
}
