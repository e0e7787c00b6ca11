namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IExaminationEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IExaminationEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IExaminationEvents), typeof(IExaminationEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IExaminationEvents_Event
    {
        event IExaminationEvents_ExamProgressEventHandler ExamProgress;
        
        event IExaminationEvents_ExamResultEventHandler ExamResult;
        
        event IExaminationEvents_ClearCounterEventHandler ClearCounter;
        
        event IExaminationEvents_SubmittedAdvanceEventHandler SubmittedAdvance;
        
        event IExaminationEvents_SubmittedDataSNEventHandler SubmittedDataSN;
        
        event IExaminationEvents_OneQustionResultEventHandler OneQustionResult;
        
        event IExaminationEvents_DataDownloadEventHandler DataDownload;
        
        event IExaminationEvents_ExamProgressSNEventHandler ExamProgressSN;
        
        event IExaminationEvents_ExamResultSNEventHandler ExamResultSN;
        
        event IExaminationEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        event IExaminationEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    internal sealed partial class IExaminationEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still listed is unadvised by its own cookie,
        /// the connection point is released and both fields are cleared, so that a later add
        /// connects again. No exception leaves it; a provider that never connected does nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IExaminationEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
