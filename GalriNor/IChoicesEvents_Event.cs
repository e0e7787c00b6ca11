namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IChoicesEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IChoicesEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IChoicesEvents), typeof(IChoicesEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IChoicesEvents_Event
    {
        event IChoicesEvents_KeyStatusEventHandler KeyStatus;
        
        event IChoicesEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IChoicesEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    /// <summary>
    /// Implements the events of IChoicesEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IChoicesEvents_EventProvider
    {
        event IChoicesEvents_KeyStatusEventHandler IChoicesEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IChoicesEvents_KeyStatusSNEventHandler IChoicesEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IChoicesEvents_BaseCmdStatusEventHandler IChoicesEvents_Event.BaseCmdStatus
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IChoicesEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
