namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IBatchScoreEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IBatchScoreEvents_EventProvider, which advises a sink helper on the object's connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(IBatchScoreEvents), typeof(IBatchScoreEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBatchScoreEvents_Event
    {
        event IBatchScoreEvents_KeyStatusEventHandler KeyStatus;
        
        event IBatchScoreEvents_DataDownloadEventHandler DataDownload;
    }
    
    /// <summary>
    /// Implements the events of IBatchScoreEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IBatchScoreEvents_EventProvider
    {
        event IBatchScoreEvents_KeyStatusEventHandler IBatchScoreEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IBatchScoreEvents_DataDownloadEventHandler IBatchScoreEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IBatchScoreEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
