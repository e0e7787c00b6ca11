/*
 * Forwards COM examination events into .NET delegates: each method of IExaminationEvents checks
 * its matching public delegate field and, if one is set, calls it with the same arguments in the
 * same order. If the field is null, the event is dropped without error. The class keeps no other
 * state apart from an integer cookie, so any handler setup has to be done by assigning the
 * delegate fields before events arrive.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides this type in type-library browsers, and ClassInterfaceType.None means COM sees
    /// only the IExaminationEvents interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IExaminationEvents_SinkHelper : IExaminationEvents
    {
        /// <summary>
        /// Each field backs one event method below; a null field makes that event a no-op. Because
        /// these are ordinary public delegate fields, callers can replace a handler by assignment
        /// or chain several with +=.
        /// </summary>
        public IExaminationEvents_ExamProgressEventHandler m_ExamProgressDelegate;
        public IExaminationEvents_ExamResultEventHandler m_ExamResultDelegate;
        public IExaminationEvents_ClearCounterEventHandler m_ClearCounterDelegate;
        public IExaminationEvents_SubmittedAdvanceEventHandler m_SubmittedAdvanceDelegate;
        public IExaminationEvents_SubmittedDataSNEventHandler m_SubmittedDataSNDelegate;
        public IExaminationEvents_OneQustionResultEventHandler m_OneQustionResultDelegate;
        public IExaminationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        public IExaminationEvents_ExamProgressSNEventHandler m_ExamProgressSNDelegate;
        public IExaminationEvents_ExamResultSNEventHandler m_ExamResultSNDelegate;
        public IExaminationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        public IExaminationEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Starts at zero and is never read by this class, so its meaning rests entirely on the
        /// code that assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes all six progress values through unchanged; no range or null checks happen here,
        /// so a null BaseTag reaches the handler as null.
        /// </summary>
        public void ExamProgress(string BaseTag, int KeyID, int QuestionNumber, int Done, int ChangeTimes, int Seconds)
        {
            if (this.m_ExamProgressDelegate != null)
            {
                this.m_ExamProgressDelegate(BaseTag, KeyID, QuestionNumber, Done, ChangeTimes, Seconds);
                return;
            }
        }

        /// <summary>
        /// DataBuf arrives as a plain object and is handed on without casting or copying, so the
        /// handler must work out its runtime type itself.
        /// </summary>
        public void ExamResult(int KeyID, int ExamID, string KeyValue, object DataBuf)
        {
            if (this.m_ExamResultDelegate != null)
            {
                this.m_ExamResultDelegate(KeyID, ExamID, KeyValue, DataBuf);
                return;
            }
        }

        public void ClearCounter(int KeyID)
        {
            if (this.m_ClearCounterDelegate != null)
            {
                this.m_ClearCounterDelegate(KeyID);
                return;
            }
        }

        public void SubmittedAdvance(int KeyID, bool Enable)
        {
            if (this.m_SubmittedAdvanceDelegate != null)
            {
                this.m_SubmittedAdvanceDelegate(KeyID, Enable);
                return;
            }
        }

        /// <summary>
        /// Differs from OneQustionResult only in naming the keypad by the string KeySN instead of
        /// the int KeyID.
        /// </summary>
        public void SubmittedDataSN(string BaseTag, string KeySN, int QuestionNumber, string KeyValue, double KeyTime)
        {
            if (this.m_SubmittedDataSNDelegate != null)
            {
                this.m_SubmittedDataSNDelegate(BaseTag, KeySN, QuestionNumber, KeyValue, KeyTime);
                return;
            }
        }

        public void OneQustionResult(string BaseTag, int KeyID, int QuestionNumber, string KeyValue, double KeyTime)
        {
            if (this.m_OneQustionResultDelegate != null)
            {
                this.m_OneQustionResultDelegate(BaseTag, KeyID, QuestionNumber, KeyValue, KeyTime);
                return;
            }
        }

        public void DataDownload(int KeyID, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_DataDownloadDelegate != null)
            {
                this.m_DataDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
                return;
            }
        }

        public void ExamProgressSN(string BaseTag, string KeySN, int QuestionNumber, int Done, int ChangeTimes, int Seconds)
        {
            if (this.m_ExamProgressSNDelegate != null)
            {
                this.m_ExamProgressSNDelegate(BaseTag, KeySN, QuestionNumber, Done, ChangeTimes, Seconds);
                return;
            }
        }

        /// <summary>
        /// Serial-number form of ExamResult: KeySN replaces KeyID and DataBuf is again passed
        /// through untyped.
        /// </summary>
        public void ExamResultSN(string KeySN, int ExamID, string KeyValue, object DataBuf)
        {
            if (this.m_ExamResultSNDelegate != null)
            {
                this.m_ExamResultSNDelegate(KeySN, ExamID, KeyValue, DataBuf);
                return;
            }
        }

        public void DataDownloadSN(string KeySN, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_DataDownloadSNDelegate != null)
            {
                this.m_DataDownloadSNDelegate(KeySN, DownloadStatus, DownloadInfo);
                return;
            }
        }

        /// <summary>
        /// Forwards BaseTag, CmdType and CmdStatus as raw integers with no interpretation, leaving
        /// the meaning of CmdType and CmdStatus to the handler.
        /// </summary>
        public void BaseCmdStatus(string BaseTag, int CmdType, int CmdStatus)
        {
            if (this.m_BaseCmdStatusDelegate != null)
            {
                this.m_BaseCmdStatusDelegate(BaseTag, CmdType, CmdStatus);
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create a sink. Setting every field to
        /// zero or null matches the defaults, so a new sink forwards nothing until handlers are
        /// attached.
        /// </summary>
        internal IExaminationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ExamProgressDelegate = null;
            this.m_ExamResultDelegate = null;
            this.m_ClearCounterDelegate = null;
            this.m_SubmittedAdvanceDelegate = null;
            this.m_SubmittedDataSNDelegate = null;
            this.m_OneQustionResultDelegate = null;
            this.m_DataDownloadDelegate = null;
            this.m_ExamProgressSNDelegate = null;
            this.m_ExamResultSNDelegate = null;
            this.m_DataDownloadSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }
}
