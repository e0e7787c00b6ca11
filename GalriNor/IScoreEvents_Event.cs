namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IScoreEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IScoreEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IScoreEvents), typeof(IScoreEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IScoreEvents_Event
    {
        event IScoreEvents_KeyStatusEventHandler KeyStatus;
        
        event IScoreEvents_KeyCleanRecordEventHandler KeyCleanRecord;
        
        event IScoreEvents_KeyBatchStatusEventHandler KeyBatchStatus;
        
        event IScoreEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// Implements the events of IScoreEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IScoreEvents_EventProvider
    {
        event IScoreEvents_KeyStatusEventHandler IScoreEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IScoreEvents_KeyCleanRecordEventHandler IScoreEvents_Event.KeyCleanRecord
        {
            add { add_KeyCleanRecord(value); }
            remove { remove_KeyCleanRecord(value); }
        }
        
        event IScoreEvents_KeyBatchStatusEventHandler IScoreEvents_Event.KeyBatchStatus
        {
            add { add_KeyBatchStatus(value); }
            remove { remove_KeyBatchStatus(value); }
        }
        
        event IScoreEvents_KeyStatusSNEventHandler IScoreEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IScoreEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
