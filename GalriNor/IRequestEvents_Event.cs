namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IRequestEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IRequestEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IRequestEvents), typeof(IRequestEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IRequestEvents_Event
    {
        event IRequestEvents_KeyStatusEventHandler KeyStatus;
        
        event IRequestEvents_ChairControlEventHandler ChairControl;
        
        event IRequestEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IRequestEvents_ChairControlSNEventHandler ChairControlSN;
    }
    
    /// <summary>
    /// Implements the events of IRequestEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IRequestEvents_EventProvider
    {
        event IRequestEvents_KeyStatusEventHandler IRequestEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IRequestEvents_ChairControlEventHandler IRequestEvents_Event.ChairControl
        {
            add { add_ChairControl(value); }
            remove { remove_ChairControl(value); }
        }
        
        event IRequestEvents_KeyStatusSNEventHandler IRequestEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IRequestEvents_ChairControlSNEventHandler IRequestEvents_Event.ChairControlSN
        {
            add { add_ChairControlSN(value); }
            remove { remove_ChairControlSN(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IRequestEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
