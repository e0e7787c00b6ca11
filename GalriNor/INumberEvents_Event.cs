namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of INumberEvents as .NET events. The runtime hands a subscription on a COM object to
    /// INumberEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(INumberEvents), typeof(INumberEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface INumberEvents_Event
    {
        event INumberEvents_KeyStatusEventHandler KeyStatus;
        
        event INumberEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event INumberEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    /// <summary>
    /// Implements the events of INumberEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class INumberEvents_EventProvider
    {
        event INumberEvents_KeyStatusEventHandler INumberEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event INumberEvents_KeyStatusSNEventHandler INumberEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event INumberEvents_BaseCmdStatusEventHandler INumberEvents_Event.BaseCmdStatus
        {
            add { add_BaseCmdStatus(value); }
            remove { remove_BaseCmdStatus(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((INumberEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
