namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IMessageEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IMessageEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IMessageEvents), typeof(IMessageEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IMessageEvents_Event
    {
        event IMessageEvents_KeyStatusEventHandler KeyStatus;
        
        event IMessageEvents_ReceiveMessageEventHandler ReceiveMessage;
        
        event IMessageEvents_DisplayFixedStatusEventHandler DisplayFixedStatus;
        
        event IMessageEvents_DisplayFixedStatusSNEventHandler DisplayFixedStatusSN;
        
        event IMessageEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// Implements the events of IMessageEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IMessageEvents_EventProvider
    {
        event IMessageEvents_KeyStatusEventHandler IMessageEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IMessageEvents_ReceiveMessageEventHandler IMessageEvents_Event.ReceiveMessage
        {
            add { add_ReceiveMessage(value); }
            remove { remove_ReceiveMessage(value); }
        }
        
        event IMessageEvents_DisplayFixedStatusEventHandler IMessageEvents_Event.DisplayFixedStatus
        {
            add { add_DisplayFixedStatus(value); }
            remove { remove_DisplayFixedStatus(value); }
        }
        
        event IMessageEvents_DisplayFixedStatusSNEventHandler IMessageEvents_Event.DisplayFixedStatusSN
        {
            add { add_DisplayFixedStatusSN(value); }
            remove { remove_DisplayFixedStatusSN(value); }
        }
        
        event IMessageEvents_KeyStatusSNEventHandler IMessageEvents_Event.KeyStatusSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IMessageEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
