/*
 * Binds a creatable COM class into .NET with no managed logic: each member is an extern
 * InternalCall, so the runtime forwards the call to the COM object made from the class Guid. A
 * caller sets BaseConnection, drives the object with Start, Stop and the StartDownload methods,
 * and hears back through the KeyStatus and DataDownload events.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None: no class interface is generated, so calls go
    /// through IBatchScore.
    /// </summary>
    [ComImport()]
    [Guid("162833D6-DDC2-44E6-A0EE-D0191DD2739A")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IBatchScoreEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BatchScoreClass : IBatchScore, BatchScore, IBatchScoreEvents_Event
    {
        
        [DispId(201)]
        public virtual extern BaseConnection BaseConnection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Shares DispId 201 with the BaseConnection setter; it is that property's let accessor
        /// exposed as a method, so either form reaches the same COM member.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// DataBuf crosses as a VARIANT, KeyIDs and the result as BSTRs that the marshaler turns
        /// into managed strings.
        /// </summary>
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRules([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Returns no string; a failing HRESULT from the COM object surfaces as an exception.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Adding a handler advises a sink on the IBatchScoreEvents connection point named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual extern event IBatchScoreEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IBatchScoreEvents_DataDownloadEventHandler DataDownload;
    }
}
