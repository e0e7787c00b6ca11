namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IBatchVoteEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IBatchVoteEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IBatchVoteEvents), typeof(IBatchVoteEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBatchVoteEvents_Event
    {
        event IBatchVoteEvents_KeyStatusEventHandler KeyStatus;
        
        event IBatchVoteEvents_DataDownloadEventHandler DataDownload;
        
        event IBatchVoteEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IBatchVoteEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// Implements the events of IBatchVoteEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IBatchVoteEvents_EventProvider
    {
        event IBatchVoteEvents_KeyStatusEventHandler IBatchVoteEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IBatchVoteEvents_DataDownloadEventHandler IBatchVoteEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IBatchVoteEvents_KeyStatusSNEventHandler IBatchVoteEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IBatchVoteEvents_DataDownloadSNEventHandler IBatchVoteEvents_Event.DataDownloadSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IBatchVoteEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
