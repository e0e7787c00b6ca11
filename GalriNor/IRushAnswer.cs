/*
 * Declares a dual COM interface that takes a BaseConnection and offers Start and Stop, each
 * returning a BSTR that the marshaler turns into a managed string.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("B8FFBAB5-18A5-4F73-A146-65F2EA71381C")]
    public interface IRushAnswer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// Start uses DispId 0xcb (203) and Stop uses 0xcc (204); what the returned strings contain
        /// is decided by the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
    }
}
