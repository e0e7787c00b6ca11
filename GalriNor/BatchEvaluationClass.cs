/*
 * Wraps a COM object, created from its CLSID, that takes lists of key IDs or key serial numbers
 * together with a data buffer. A BaseConnection is handed in through let_BaseConnection at DispId
 * 0xc9. Each download method sends its target list as a BSTR and DataBuf as a VARIANT and returns
 * a BSTR, and Start and Stop also return BSTRs. ID-based and SN-based versions of each download
 * call sit side by side, and the KeyStatus and DataDownload events and their SN forms come back
 * through IBatchEvaluationEvents.
 */
namespace GalriNor
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;

    /// <summary>
    /// ComSourceInterfaces names IBatchEvaluationEvents, so the four events below connect to that
    /// source interface of the object.
    /// </summary>
    [ComImport()]
    [Guid("EB757DBB-FEEE-4C09-B260-9CE07CD5E1A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IBatchEvaluationEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BatchEvaluationClass : IBatchEvaluation, BatchEvaluation, IBatchEvaluationEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so DataBuf can
        /// hold a managed array or any other value the marshaller can turn into one. The signature
        /// matches StartDownloadItems, and only the DispId, 0xd4 rather than 0xd3, selects the
        /// operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadRandomItems([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// Unlike Stop below, StopDownload returns void, so it reports nothing directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd5)]
        public virtual extern void StopDownload();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadRules([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// The SN variants repeat the three download calls at DispIds 0xde to 0xe0, with KeySNs in
        /// place of KeyIDs and the same VARIANT marshalling for DataBuf.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xde)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadRandomItemsSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownloadRulesSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);

        // Properties
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0xc9)]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// Events come in ID and SN pairs, and a handler on KeyStatus is not called for
        /// KeyStatusSN, so code that uses both download families subscribes to both.
        /// </summary>
        public virtual extern event IBatchEvaluationEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IBatchEvaluationEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IBatchEvaluationEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IBatchEvaluationEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
}
