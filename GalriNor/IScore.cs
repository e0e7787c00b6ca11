/*
 * Declares the COM interface that managed code calls on the scoring object. Through it the caller
 * supplies a BaseConnection, calls Start and Stop (both return strings), and calls ShowResult or
 * CleanRecord for a key id.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the interface defaults to dual, so managed calls go through
    /// vtable slots in declared order; reordering or inserting methods would call the wrong slot.
    /// </summary>
    [ComImport, Guid("D333CE98-8DA9-4189-A586-31C948289DFA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScore
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd8)]
        void CleanRecord([In] int KeyID);
    }
}
