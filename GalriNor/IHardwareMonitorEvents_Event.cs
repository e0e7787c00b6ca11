namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IHardwareMonitorEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IHardwareMonitorEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IHardwareMonitorEvents), typeof(IHardwareMonitorEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHardwareMonitorEvents_Event
    {
        event IHardwareMonitorEvents_KeyStatusEventHandler KeyStatus;
        
        event IHardwareMonitorEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// Implements the events of IHardwareMonitorEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IHardwareMonitorEvents_EventProvider
    {
        event IHardwareMonitorEvents_KeyStatusEventHandler IHardwareMonitorEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IHardwareMonitorEvents_KeyStatusSNEventHandler IHardwareMonitorEvents_Event.KeyStatusSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IHardwareMonitorEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
