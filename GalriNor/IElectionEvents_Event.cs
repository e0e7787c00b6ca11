namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IElectionEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IElectionEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IElectionEvents), typeof(IElectionEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IElectionEvents_Event
    {
        event IElectionEvents_KeyStatusEventHandler KeyStatus;
        
        event IElectionEvents_DataDownloadEventHandler DataDownload;
        
        event IElectionEvents_ElectorEventHandler Elector;
        
        event IElectionEvents_ReferrerEventHandler Referrer;
        
        event IElectionEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IElectionEvents_DataDownloadSNEventHandler DataDownloadSN;
        
        event IElectionEvents_BallotesDownloadEventHandler BallotesDownload;
        
        event IElectionEvents_BallotesDownloadSNEventHandler BallotesDownloadSN;
    }
    
    /// <summary>
    /// Implements the events of IElectionEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IElectionEvents_EventProvider
    {
        event IElectionEvents_KeyStatusEventHandler IElectionEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IElectionEvents_DataDownloadEventHandler IElectionEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IElectionEvents_ElectorEventHandler IElectionEvents_Event.Elector
        {
            add { add_Elector(value); }
            remove { remove_Elector(value); }
        }
        
        event IElectionEvents_ReferrerEventHandler IElectionEvents_Event.Referrer
        {
            add { add_Referrer(value); }
            remove { remove_Referrer(value); }
        }
        
        event IElectionEvents_KeyStatusSNEventHandler IElectionEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IElectionEvents_DataDownloadSNEventHandler IElectionEvents_Event.DataDownloadSN
        {
            add { add_DataDownloadSN(value); }
            remove { remove_DataDownloadSN(value); }
        }
        
        event IElectionEvents_BallotesDownloadEventHandler IElectionEvents_Event.BallotesDownload
        {
            add { add_BallotesDownload(value); }
            remove { remove_BallotesDownload(value); }
        }
        
        event IElectionEvents_BallotesDownloadSNEventHandler IElectionEvents_Event.BallotesDownloadSN
        {
            add { add_BallotesDownloadSN(value); }
            remove { remove_BallotesDownloadSN(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IElectionEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
