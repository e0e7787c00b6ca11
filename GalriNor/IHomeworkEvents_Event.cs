namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IHomeworkEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IHomeworkEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IHomeworkEvents), typeof(IHomeworkEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHomeworkEvents_Event
    {
        event IHomeworkEvents_HomeworkResultEventHandler HomeworkResult;
        
        event IHomeworkEvents_DataDownloadEventHandler DataDownload;
        
        event IHomeworkEvents_HomeworkResultSNEventHandler HomeworkResultSN;
        
        event IHomeworkEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// Implements the events of IHomeworkEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IHomeworkEvents_EventProvider
    {
        event IHomeworkEvents_HomeworkResultEventHandler IHomeworkEvents_Event.HomeworkResult
        {
            add { add_HomeworkResult(value); }
            remove { remove_HomeworkResult(value); }
        }
        
        event IHomeworkEvents_DataDownloadEventHandler IHomeworkEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IHomeworkEvents_HomeworkResultSNEventHandler IHomeworkEvents_Event.HomeworkResultSN
        {
            add { add_HomeworkResultSN(value); }
            remove { remove_HomeworkResultSN(value); }
        }
        
        event IHomeworkEvents_DataDownloadSNEventHandler IHomeworkEvents_Event.DataDownloadSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IHomeworkEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
