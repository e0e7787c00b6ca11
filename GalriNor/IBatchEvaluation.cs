/*
 * Declares the dual COM interface through which managed code calls a batch-evaluation component.
 * Each call crosses into COM, strings travel as BSTRs, and each DataBuf travels as a VARIANT. The
 * component's connection object is handed over through let_BaseConnection. Because the interface
 * is ComImport and dual, early-bound calls are bound by declaration order and late-bound calls by
 * DispId.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface of BatchEvaluationClass, with its members and DispIds.
    /// </summary>
    // The IID of IBatchEvaluation stands nowhere in this code: this Guid is a fixed new one, not the
    // component's own.
    [Guid("2A301236-853D-4BB2-9DB5-81A9AE4377A8"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBatchEvaluation
    {
        /// <summary>
        /// With ComImport, the runtime's COM interop supplies this body. Keep this member first,
        /// because vtable slots follow the order of declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// An object marked UnmanagedType.Struct is marshaled as a VARIANT, so DataBuf must hold a
        /// managed type that converts to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRandomItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// Nothing is returned; a failing HRESULT surfaces as a COMException, since PreserveSig is
        /// not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd5)]
        void StopDownload();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRules([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// The DispIds jump here from 0xd8 to 0xde, so each value must match the component's own
        /// number rather than follow a sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xde)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRandomItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRulesSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// SpecialName marks this as a property accessor rather than an ordinary method; the
        /// BaseConnection value is passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }
}
