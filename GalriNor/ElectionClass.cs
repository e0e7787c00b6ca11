/*
 * Binds the election COM class into .NET: every member is an extern InternalCall that the runtime
 * forwards to the COM object created from the class Guid, and the class keeps no fields. A caller
 * sets BaseConnection, then uses Start and Stop, item downloads by KeyIDs or KeySNs, and ballot
 * downloads by either. Each download family has its own stop method, and the eight events cover
 * key status, data and ballot downloads, each with an SN twin, plus Elector and Referrer.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None; the attribute order differs from the sibling
    /// classes but has no effect.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("GalriNor.IElectionEvents\0\0")]
    [Guid("38A7217F-430F-4BE5-8642-E1C0B7941783")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(((short)(0)))]
    public class ElectionClass : IElection, Election, IElectionEvents_Event
    {
        
        /// <summary>
        /// Write-only; managed code cannot read the connection back.
        /// </summary>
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
        /// KeyIDs travels as one BSTR and DataBuf as a VARIANT; the returned BSTR becomes a managed
        /// string.
        /// </summary>
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Ids are not in call order: StopDownload is 214, after Start at 212 and Stop at 213.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Unlike the item downloads, Ballots is a BSTR, not a VARIANT, so only text can be passed.
        /// </summary>
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadBallots([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        
        /// <summary>
        /// KeySNs counterpart of StartDownloadBallots, at the next DispId, 224.
        /// </summary>
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadBallotsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        
        /// <summary>
        /// Separate from StopDownload at 214; with no return value, failures surface only as
        /// exceptions.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoptDownloadBallots();
        
        /// <summary>
        /// Subscribing to any of these advises a sink on the IElectionEvents connection point.
        /// </summary>
        public virtual extern event IElectionEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IElectionEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IElectionEvents_ElectorEventHandler Elector;
        
        public virtual extern event IElectionEvents_ReferrerEventHandler Referrer;
        
        public virtual extern event IElectionEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IElectionEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        public virtual extern event IElectionEvents_BallotesDownloadEventHandler BallotesDownload;
        
        public virtual extern event IElectionEvents_BallotesDownloadSNEventHandler BallotesDownloadSN;
    }
}
