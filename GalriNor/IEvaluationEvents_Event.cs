namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IEvaluationEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IEvaluationEvents_EventProvider, which advises a sink helper on the object's connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(IEvaluationEvents), typeof(IEvaluationEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEvaluationEvents_Event
    {
        event IEvaluationEvents_KeyStatusEventHandler KeyStatus;
        
        event IEvaluationEvents_DataDownloadEventHandler DataDownload;
        
        event IEvaluationEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IEvaluationEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// Implements the events of IEvaluationEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IEvaluationEvents_EventProvider
    {
        event IEvaluationEvents_KeyStatusEventHandler IEvaluationEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IEvaluationEvents_DataDownloadEventHandler IEvaluationEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IEvaluationEvents_KeyStatusSNEventHandler IEvaluationEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IEvaluationEvents_DataDownloadSNEventHandler IEvaluationEvents_Event.DataDownloadSN
        {
            add { add_DataDownloadSN(value); }
            remove { remove_DataDownloadSN(value); }
        }
        
        /// <summary>
        /// The cleanup that Dispose runs: every sink still listed is unadvised by its own cookie,
        /// the connection point is released and both fields are cleared, so that a later add
        /// connects again. No exception leaves it; a provider that never connected does nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IEvaluationEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
