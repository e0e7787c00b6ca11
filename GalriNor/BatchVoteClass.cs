/*
 * Binds the vote COM class into .NET: each extern InternalCall member forwards to the COM object
 * created from the class Guid, and the class holds no fields. A caller sets BaseConnection and
 * calls Start, Stop and the download methods. The downloads come in pairs, one taking KeyIDs and
 * one KeySNs, and the events pair the same way: KeyStatus with KeyStatusSN, DataDownload with
 * DataDownloadSN.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Same attribute set as the sibling classes in a different order; attribute order has no
    /// effect.
    /// </summary>
    [ComImport()]
    [Guid("B1C4B6EF-ECE8-49FD-A2F4-1BF9AE5263F9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IBatchVoteEvents\0\0")]
    public class BatchVoteClass : IBatchVote, BatchVote, IBatchVoteEvents_Event
    {
        
        [DispId(201)]
        public virtual extern BaseConnection BaseConnection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// DispIds are fixed per COM type: this method is 212 here but StartDownloadItems is 209 in
        /// BatchScoreClass, so ids cannot be copied between classes.
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// No return value; a failing HRESULT becomes an exception.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(216)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Takes KeySNs rather than KeyIDs, both as one BSTR; DataBuf still crosses as a VARIANT.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Subscribing advises a sink on the IBatchVoteEvents connection point named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual extern event IBatchVoteEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IBatchVoteEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IBatchVoteEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IBatchVoteEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
}
