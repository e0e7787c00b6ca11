namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IHardwareTestEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IHardwareTestEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IHardwareTestEvents), typeof(IHardwareTestEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHardwareTestEvents_Event
    {
        event IHardwareTestEvents_KeyTestStatusEventHandler KeyTestStatus;
        
        event IHardwareTestEvents_KeyMonitorStatusEventHandler KeyMonitorStatus;
        
        event IHardwareTestEvents_KeyTestStatusSNEventHandler KeyTestStatusSN;
        
        event IHardwareTestEvents_KeyMonitorStatusSNEventHandler KeyMonitorStatusSN;
        
        event IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler KeyMonitorStatusIDAndSN;
    }
    
    /// <summary>
    /// Implements the events of IHardwareTestEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IHardwareTestEvents_EventProvider
    {
        event IHardwareTestEvents_KeyTestStatusEventHandler IHardwareTestEvents_Event.KeyTestStatus
        {
            add { add_KeyTestStatus(value); }
            remove { remove_KeyTestStatus(value); }
        }
        
        event IHardwareTestEvents_KeyMonitorStatusEventHandler IHardwareTestEvents_Event.KeyMonitorStatus
        {
            add { add_KeyMonitorStatus(value); }
            remove { remove_KeyMonitorStatus(value); }
        }
        
        event IHardwareTestEvents_KeyTestStatusSNEventHandler IHardwareTestEvents_Event.KeyTestStatusSN
        {
            add { add_KeyTestStatusSN(value); }
            remove { remove_KeyTestStatusSN(value); }
        }
        
        event IHardwareTestEvents_KeyMonitorStatusSNEventHandler IHardwareTestEvents_Event.KeyMonitorStatusSN
        {
            add { add_KeyMonitorStatusSN(value); }
            remove { remove_KeyMonitorStatusSN(value); }
        }
        
        event IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler IHardwareTestEvents_Event.KeyMonitorStatusIDAndSN
        {
            add { add_KeyMonitorStatusIDAndSN(value); }
            remove { remove_KeyMonitorStatusIDAndSN(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IHardwareTestEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
