/*
 * Declares the dual COM interface for sending text and fixed displays to keypads, implemented
 * entirely by the COM object behind this interface ID. Most operations come in two forms: one
 * addressed by KeyID or a KeyIDs string, and an SN variant addressed by serial numbers. Stop and
 * StopDown take no arguments, and the Start methods return BSTR strings.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Must match the interface ID in the registered type library, or the cast to IMessage fails.
    /// </summary>
    [Guid("EE3BAE7F-F8DB-4462-BF8B-E8DF910104B4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IMessage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(201)]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// KeyIDs is a single BSTR rather than an int array, unlike DisplayFixed's single int
        /// KeyID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Stop();
        
        /// <summary>
        /// DispIds jump from 203 to 206. The gaps do no harm because late-bound dispatch goes by
        /// ID, not by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void DisplayFixed([In()] int KeyID, [In()] int FixedType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void DisplayFixedSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int FixedType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownShareholderInfo([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string Info);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void StopDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownShareholderInfoSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.BStr)] string Info);
        
        /// <summary>
        /// StartSN has the highest DispId but is declared last. Early-bound calls reach it through
        /// its vtable position, so it must stay in this place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
    }
}
