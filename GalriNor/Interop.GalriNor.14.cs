#pragma warning disable 1591

namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// COM coclass for batch scoring; instances are created through COM and every member below is
    /// forwarded to the native object, so the DispIds must match its type library exactly or calls
    /// reach the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("162833D6-DDC2-44E6-A0EE-D0191DD2739A")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IBatchScoreEvents\0\0")]
    [TypeLibType(((short)(2)))]
    public class BatchScoreClass : IBatchScore, BatchScore, IBatchScoreEvents_Event
    {
        
        /// <summary>
        /// Write-only: the connection must be assigned before Start or any download call, since the
        /// class exposes no other way to reach the receiver.
        /// </summary>
        [DispId(201)]
        public virtual extern BaseConnection BaseConnection
        {
            // InternalCall marks the body as supplied by the runtime's COM layer; these externs
            // have no managed implementation to edit.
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
        /// KeyIDs travels as a BSTR and DataBuf as a VARIANT (UnmanagedType.Struct), so DataBuf may
        /// hold any type COM can wrap in a VARIANT, including arrays.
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
        /// Takes no arguments, so it applies to whatever download was last started on this object.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        /// <summary>
        /// Start and Stop return BSTRs; a null managed string is possible if the native side
        /// returns a null BSTR.
        /// </summary>
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        public virtual extern event IBatchScoreEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IBatchScoreEvents_DataDownloadEventHandler DataDownload;
    }
    
    /// <summary>
    /// COM coclass for batch voting; shares the shape of BatchScoreClass but its DispIds are
    /// numbered differently, so members cannot be copied between classes without rechecking each
    /// id.
    /// </summary>
    [ComImport()]
    [Guid("B1C4B6EF-ECE8-49FD-A2F4-1BF9AE5263F9")]
    [TypeLibType(((short)(2)))]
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
        
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItems([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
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
        /// The SN variants address handsets by serial numbers in KeySNs rather than by KeyIDs;
        /// otherwise the arguments mirror StartDownloadItems.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRandomItemsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        public virtual extern event IBatchVoteEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IBatchVoteEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IBatchVoteEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IBatchVoteEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// COM coclass for choices; only the connection, Start and Stop are exposed, with results
    /// arriving through IChoicesEvents.
    /// </summary>
    [ComImport()]
    [Guid("851AF251-9048-456A-B0EF-9B54899EF281")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(((short)(2)))]
    [ComSourceInterfaces("GalriNor.IChoicesEvents\0\0")]
    public class ChoicesClass : IChoices, Choices, IChoicesEvents_Event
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
        
        public virtual extern event IChoicesEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IChoicesEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IChoicesEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    /// <summary>
    /// COM coclass for cloze tasks; DispId 202 is skipped here, so Start is 203 and Stop 204.
    /// </summary>
    [ComImport()]
    [Guid("B831DFA9-51FC-4F87-8C56-22171EDBC830")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IClozeEvents\0\0")]
    public class ClozeClass : ICloze, Cloze, IClozeEvents_Event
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
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Start();
        
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Stop();
        
        public virtual extern event IClozeEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IClozeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// COM coclass for elections; its DispIds run out of declaration order (Start at 212,
    /// StopDownload at 214), so reorder members freely but never renumber them.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("GalriNor.IElectionEvents\0\0")]
    [Guid("38A7217F-430F-4BE5-8642-E1C0B7941783")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class ElectionClass : IElection, Election, IElectionEvents_Event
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
        /// Unlike the item downloads, Ballots is a BSTR rather than a VARIANT buffer.
        /// </summary>
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadBallots([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadBallotsSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.BStr)] string Ballots);
        
        /// <summary>
        /// The member name must stay spelled as the type library exports it; DispId 225 binds the
        /// call, but the name is part of the public interface contract.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoptDownloadBallots();
        
        public virtual extern event IElectionEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IElectionEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IElectionEvents_ElectorEventHandler Elector;
        
        public virtual extern event IElectionEvents_ReferrerEventHandler Referrer;
        
        public virtual extern event IElectionEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IElectionEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        public virtual extern event IElectionEvents_BallotesDownloadEventHandler BallotesDownload;
        
        public virtual extern event IElectionEvents_BallotesDownloadSNEventHandler BallotesDownloadSN;
    }
    
    /// <summary>
    /// COM coclass for evaluations; download and result members are exposed alongside Start and
    /// Stop.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(2)))]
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
        
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRules([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        /// <summary>
        /// All eleven arguments are 32-bit ints passed by value in this order; Grade1 to Grade8 are
        /// positional, so adding or dropping one shifts every later argument on the native side.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowResult([In()] int KeyID, [In()] int Mode, [In()] int NoKey, [In()] int Grade1, [In()] int Grade2, [In()] int Grade3, [In()] int Grade4, [In()] int Grade5, [In()] int Grade6, [In()] int Grade7, [In()] int Grade8);
        
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadRulesSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        public virtual extern event IEvaluationEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IEvaluationEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IEvaluationEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IEvaluationEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// COM coclass for examinations; it alone has Quit and per-handset result and counter calls
    /// besides Start and Stop.
    /// </summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IExaminationEvents\0\0")]
    [Guid("F572918B-5C82-401F-B232-93A68BE8FFEE")]
    [TypeLibType(((short)(2)))]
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
        
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Quit();
        
        /// <summary>
        /// Returns nothing; a result for KeyID can only come back through IExaminationEvents.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExamResult([In()] int KeyID);
        
        /// <summary>
        /// bool is marshalled with the default rules for this COM method, so its width on the
        /// native side is fixed by the interop layer, not by this declaration.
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
        /// Takes a string of several KeyIDs, in contrast to GetExamResult, which takes one int.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExamResults([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs);
        
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitExamResults();
        
        /// <summary>
        /// Carries an exam name in addition to the KeyIDs and buffer, unlike the other classes'
        /// download starts.
        /// </summary>
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownload([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] [MarshalAs(UnmanagedType.BStr)] string ExamName, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDownload();
        
        /// <summary>
        /// Score and DataType are passed as plain ints ahead of the VARIANT buffer; the order of
        /// the four arguments is fixed by DispId 219.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadAnswers([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string StartDownloadAnswersSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        public virtual extern event IExaminationEvents_ExamProgressEventHandler ExamProgress;
        
        public virtual extern event IExaminationEvents_ExamResultEventHandler ExamResult;
        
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
    
    /// <summary>
    /// COM coclass for grading; only the connection, Start and Stop are exposed.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("GalriNor.IGradeEvents\0\0")]
    [ClassInterface(((short)(0)))]
    [Guid("ACB616F7-D648-4448-A22D-F17B1E456697")]
    [TypeLibType(((short)(2)))]
    public class GradeClass : IGrade, Grade, IGradeEvents_Event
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
        
        public virtual extern event IGradeEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IGradeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// COM coclass for hardware monitoring; it has no methods, so after the connection is set all
    /// information arrives through IHardwareMonitorEvents.
    /// </summary>
    [ComImport()]
    [Guid("D940FC0B-96A5-4A61-974C-3487AF4A2A29")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("GalriNor.IHardwareMonitorEvents\0\0")]
    public class HardwareMonitorClass : IHardwareMonitor, HardwareMonitor, IHardwareMonitorEvents_Event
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
        
        public virtual extern event IHardwareMonitorEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IHardwareMonitorEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
