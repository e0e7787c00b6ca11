/*
 * Declares a COM dual interface that managed code calls through the runtime, which supplies every
 * method body; each member carries a fixed DispId.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8CE89285-24FC-4AC8-9ADA-4ABDF427D471"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface INumber
    {
        /// <summary>
        /// let_ is the property-put form; it assigns a BaseConnection object, passed as a COM
        /// interface pointer.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// The returned BSTR arrives as a .NET string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
    }
}
