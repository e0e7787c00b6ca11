namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of ISequenceEvents as .NET events. The runtime hands a subscription on a COM object
    /// to ISequenceEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(ISequenceEvents), typeof(ISequenceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISequenceEvents_Event
    {
        event ISequenceEvents_KeyStatusEventHandler KeyStatus;
        
        event ISequenceEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event ISequenceEvents_KeyStatusAndQuestionIDEventHandler KeyStatusAndQuestionID;
    }
    
    /// <summary>
    /// Implements the events of ISequenceEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class ISequenceEvents_EventProvider
    {
        event ISequenceEvents_KeyStatusEventHandler ISequenceEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event ISequenceEvents_KeyStatusSNEventHandler ISequenceEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event ISequenceEvents_KeyStatusAndQuestionIDEventHandler ISequenceEvents_Event.KeyStatusAndQuestionID
        {
            add { add_KeyStatusAndQuestionID(value); }
            remove { remove_KeyStatusAndQuestionID(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((ISequenceEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
