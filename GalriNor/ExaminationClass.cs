/*
 * Binds the examination COM class into .NET: every member is an extern InternalCall forwarded to
 * the COM object created from the class Guid, and the class has no fields. Besides BaseConnection,
 * Start and Stop, it adds Quit, result requests by one KeyID or a string of KeyIDs, pre-submit
 * switching, exam and answer downloads, and eleven events.
 */
#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so the methods are reached through
    /// IExamination.
    /// </summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IExaminationEvents\0\0")]
    [Guid("F572918B-5C82-401F-B232-93A68BE8FFEE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExaminationClass : IExamination, Examination, IExaminationEvents_Event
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
        
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        /// <summary>
        /// Quit returns a BSTR like Start and Stop, and is a separate member from both.
        /// </summary>
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Quit();
        
        /// <summary>
        /// Returns nothing; the class's only ways back to the caller are other methods' returned
        /// strings and its events.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExamResult([In()] int KeyID);
        
        /// <summary>
        /// Enabled is a bool, which COM interop marshals by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPreSubmit([In()] int KeyID, [In()] bool Enabled);

        // Implemented explicitly: the class's public ClearCounter is the event of
        // IExaminationEvents_Event, and C# holds one member of a name.
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IExamination.ClearCounter([In()] int KeyID);

        /// <summary>
        /// Takes its keys as one BSTR, where GetExamResult takes a single int KeyID.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExamResults([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs);
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitExamResults();
        
        /// <summary>
        /// Alone among the downloads it also takes ExamName, as a BSTR; DataBuf crosses as a
        /// VARIANT.
        /// </summary>
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownload([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string ExamName, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// No return value; a failing HRESULT becomes an exception.
        /// </summary>
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        /// <summary>
        /// Score and DataType are plain ints between KeyIDs and DataBuf; they go by position, so
        /// argument order must match the COM signature.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadAnswers([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Same as StartDownloadAnswers but keyed by KeySNs, at the next DispId.
        /// </summary>
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadAnswersSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// Subscribing to any of these eleven events advises a sink on the IExaminationEvents
        /// connection point.
        /// </summary>
        public virtual extern event IExaminationEvents_ExamProgressEventHandler ExamProgress;
        
        public virtual extern event IExaminationEvents_ExamResultEventHandler ExamResult;
        
        /// <summary>
        /// Reached by name on the class; the ClearCounter method is only reachable through an
        /// IExamination reference.
        /// </summary>
        public virtual extern event IExaminationEvents_ClearCounterEventHandler ClearCounter;
        
        public virtual extern event IExaminationEvents_SubmittedAdvanceEventHandler SubmittedAdvance;
        
        public virtual extern event IExaminationEvents_SubmittedDataSNEventHandler SubmittedDataSN;
        
        public virtual extern event IExaminationEvents_OneQustionResultEventHandler OneQustionResult;
        
        public virtual extern event IExaminationEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IExaminationEvents_ExamProgressSNEventHandler ExamProgressSN;
        
        public virtual extern event IExaminationEvents_ExamResultSNEventHandler ExamResultSN;
        
        public virtual extern event IExaminationEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        public virtual extern event IExaminationEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
}
