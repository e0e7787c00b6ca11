namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IVoteEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IVoteEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IVoteEvents), typeof(IVoteEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVoteEvents_Event
    {
        event IVoteEvents_KeyStatusEventHandler KeyStatus;
        
        event IVoteEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IVoteEvents_DataDownloadEventHandler DataDownload;
        
        event IVoteEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        event IVoteEvents_KeyBallotStatusEventHandler KeyBallotStatus;
        
        event IVoteEvents_KeyBallotStatusSNEventHandler KeyBallotStatusSN;
        
        event IVoteEvents_KeyCleanRecordEventHandler KeyCleanRecord;
    }
    
    /// <summary>
    /// Implements the events of IVoteEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IVoteEvents_EventProvider
    {
        event IVoteEvents_KeyStatusEventHandler IVoteEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IVoteEvents_KeyStatusSNEventHandler IVoteEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IVoteEvents_DataDownloadEventHandler IVoteEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IVoteEvents_DataDownloadSNEventHandler IVoteEvents_Event.DataDownloadSN
        {
            add { add_DataDownloadSN(value); }
            remove { remove_DataDownloadSN(value); }
        }
        
        event IVoteEvents_KeyBallotStatusEventHandler IVoteEvents_Event.KeyBallotStatus
        {
            add { add_KeyBallotStatus(value); }
            remove { remove_KeyBallotStatus(value); }
        }
        
        event IVoteEvents_KeyBallotStatusSNEventHandler IVoteEvents_Event.KeyBallotStatusSN
        {
            add { add_KeyBallotStatusSN(value); }
            remove { remove_KeyBallotStatusSN(value); }
        }
        
        event IVoteEvents_KeyCleanRecordEventHandler IVoteEvents_Event.KeyCleanRecord
        {
            add { add_KeyCleanRecord(value); }
            remove { remove_KeyCleanRecord(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IVoteEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
