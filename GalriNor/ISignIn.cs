/*
 * Declares a dual COM interface through which .NET code drives a native sign-in object. The
 * runtime forwards each member to the COM implementation, either by vtable slot or by its DispId.
 * String results and arguments are marshaled as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
    /// <summary>
    /// Casting a COM object to this interface queries for this Guid, so it must equal the native
    /// IID or the cast fails. Because the interface is dual, the member order must match the native
    /// vtable.
    /// </summary>
    [ComImport, Guid("0211A3CB-EAFA-49C5-945D-CF18806BC0E8"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISignIn
    {
        /// <summary>
        /// SpecialName with the let_ prefix marks this as a property put; no getter is declared.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_BaseConnection([In][MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAuthorize([In] int KeyID, [In] int AuthMode);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopBackgroundSignIn();

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDynamicID([In][MarshalAs(UnmanagedType.BStr)] string SerialID, [In] int NewKeyID);

        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartLogin();

        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StopLogin();

        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowResult([In] int KeyID, [In] int NoArrival, [In] int ShouldArrival, [In] int RealArrival);

        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAuthorizeBySN([In][MarshalAs(UnmanagedType.BStr)] string HSerial, [In] int AuthMode);
    }
}
