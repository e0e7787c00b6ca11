/*
 * Declares the dual COM interface that hands a BaseConnection to a COM object and starts and stops
 * it; Start and Stop return BSTRs marshaled to string.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("03E907E9-AB2B-40E6-BD04-A1743D87FA43"), ComImport]
    public interface ISequence
    {
        /// <summary>
        /// Vtable slots follow declaration order, so these three methods must not be reordered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        string Stop();
    }
}
