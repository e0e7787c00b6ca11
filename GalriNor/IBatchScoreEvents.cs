/*
 * Declares the dispatch-only event interface that the component calls back on, reporting a
 * download status and info for a key ID, and a key's commit status and value.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2D4C40F5-2CE5-4111-ADAB-5340E998F5A6"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBatchScoreEvents
    {
        /// <summary>
        /// Being IDispatch-only, callbacks are matched by DispId (202 here) and not by declaration
        /// order, so DispIds must not change.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataDownload([In] int KeyID, [In] int DownloadStatus, [MarshalAs(UnmanagedType.BStr), In] string DownloadInfo);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyStatus([MarshalAs(UnmanagedType.BStr), In] string BaseTag, [In] int KeyID, [In] int CommitOK, [MarshalAs(UnmanagedType.BStr), In] string KeyValue);
    }
}
