/*
 * Binds the evaluation COM class into .NET: each extern InternalCall member is forwarded to the
 * COM object created from the class Guid. Besides BaseConnection, Start and Stop, it downloads
 * rules by KeyIDs or KeySNs and has ShowResult, which takes eleven integers.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(((short)(0)))]
    [Guid("25A17A61-7322-4027-BD1F-BED454D07E29")]
    [ComSourceInterfaces("GalriNor.IEvaluationEvents\0\0")]
    public class EvaluationClass : IEvaluation, Evaluation, IEvaluationEvents_Event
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
        
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Rules go out with KeyIDs as a BSTR and DataBuf as a VARIANT; DispIds jump from 203 to
        /// 212 here.
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRules([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// No return value; a failing HRESULT becomes an exception.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        /// <summary>
        /// All eleven arguments are plain ints passed by value, so no conversion happens; they go
        /// by position, Grade1 through Grade8 in that order, and swapping two silently changes what
        /// the COM object receives.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowResult([In()] int KeyID, [In()] int Mode, [In()] int NoKey, [In()] int Grade1, [In()] int Grade2, [In()] int Grade3, [In()] int Grade4, [In()] int Grade5, [In()] int Grade6, [In()] int Grade7, [In()] int Grade8);
        
        /// <summary>
        /// SN form of StartDownloadRules, at DispId 215 after ShowResult rather than next to 212.
        /// </summary>
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRulesSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Adding a handler advises a sink on the IEvaluationEvents connection point.
        /// </summary>
        public virtual extern event IEvaluationEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IEvaluationEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IEvaluationEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IEvaluationEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
}
