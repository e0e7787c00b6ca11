namespace GalriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object handed to the COM event source for exam events; each method forwards to one
    /// public delegate field, and an event whose field is null is dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IExaminationEvents_SinkHelper : IExaminationEvents
    {
        /// <summary>
        /// One field per event; the SN-suffixed events have their own fields, so a handler on
        /// ExamProgress does not receive ExamProgressSN.
        /// </summary>
        public IExaminationEvents_ExamProgressEventHandler m_ExamProgressDelegate;
        public IExaminationEvents_ExamResultEventHandler m_ExamResultDelegate;
        public IExaminationEvents_ClearCounterEventHandler m_ClearCounterDelegate;
        public IExaminationEvents_SubmittedAdvanceEventHandler m_SubmittedAdvanceDelegate;
        public IExaminationEvents_SubmittedDataSNEventHandler m_SubmittedDataSNDelegate;
        /// <summary>
        /// The field name must keep the interface's spelling, since the event method
        /// OneQustionResult maps to it.
        /// </summary>
        public IExaminationEvents_OneQustionResultEventHandler m_OneQustionResultDelegate;
        public IExaminationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        public IExaminationEvents_ExamProgressSNEventHandler m_ExamProgressSNDelegate;
        public IExaminationEvents_ExamResultSNEventHandler m_ExamResultSNDelegate;
        public IExaminationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        public IExaminationEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Connection cookie from Advise, starting at zero; keep it to Unadvise this sink, or the
        /// source keeps calling into it.
        /// </summary>
        public int m_dwCookie;

        public void ExamProgress(string a, int b, int c, int d, int e, int f)
        {
            if (this.m_ExamProgressDelegate != null)
            {
                this.m_ExamProgressDelegate(a, b, c, d, e, f);
                return;
            }
        }

        /// <summary>
        /// The object argument is passed to the handler as received, with no conversion or copy
        /// made here.
        /// </summary>
        public void ExamResult(int a, int b, string c, object d)
        {
            if (this.m_ExamResultDelegate != null)
            {
                // Exceptions thrown by the handler pass back into the COM event source that raised
                // the event.
                this.m_ExamResultDelegate(a, b, c, d);
                return;
            }
        }

        public void ClearCounter(int a)
        {
            if (this.m_ClearCounterDelegate != null)
            {
                this.m_ClearCounterDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The bool argument is passed on exactly as it arrives from the source.
        /// </summary>
        public void SubmittedAdvance(int a, bool b)
        {
            if (this.m_SubmittedAdvanceDelegate != null)
            {
                this.m_SubmittedAdvanceDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// The double argument is passed on exactly as it arrives, with no rounding here.
        /// </summary>
        public void SubmittedDataSN(string a, string b, int c, string d, double e)
        {
            if (this.m_SubmittedDataSNDelegate != null)
            {
                this.m_SubmittedDataSNDelegate(a, b, c, d, e);
                return;
            }
        }

        public void OneQustionResult(string a, int b, int c, string d, double e)
        {
            if (this.m_OneQustionResultDelegate != null)
            {
                this.m_OneQustionResultDelegate(a, b, c, d, e);
                return;
            }
        }

        public void DataDownload(int a, int b, string c)
        {
            if (this.m_DataDownloadDelegate != null)
            {
                this.m_DataDownloadDelegate(a, b, c);
                return;
            }
        }

        public void ExamProgressSN(string a, string b, int c, int d, int e, int f)
        {
            if (this.m_ExamProgressSNDelegate != null)
            {
                this.m_ExamProgressSNDelegate(a, b, c, d, e, f);
                return;
            }
        }

        public void ExamResultSN(string a, int b, string c, object d)
        {
            if (this.m_ExamResultSNDelegate != null)
            {
                this.m_ExamResultSNDelegate(a, b, c, d);
                return;
            }
        }

        public void DataDownloadSN(string a, int b, string c)
        {
            if (this.m_DataDownloadSNDelegate != null)
            {
                this.m_DataDownloadSNDelegate(a, b, c);
                return;
            }
        }

        public void BaseCmdStatus(string a, int b, int c)
        {
            if (this.m_BaseCmdStatusDelegate != null)
            {
                this.m_BaseCmdStatusDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create and register the sink; all eleven
        /// handlers start out null and the cookie at zero.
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
