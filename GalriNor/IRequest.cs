/*
 * Declares a dual COM interface, identified by its Guid, whose one member passes a BaseConnection
 * to the COM object through DispId 0xc9 (201).
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F772A1B3-3FC4-4D56-A21A-79A4639D1B98"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRequest
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
