namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IClozeEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IClozeEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IClozeEvents), typeof(IClozeEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IClozeEvents_Event
    {
        event IClozeEvents_KeyStatusEventHandler KeyStatus;
        
        event IClozeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// Implements the events of IClozeEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IClozeEvents_EventProvider
    {
        event IClozeEvents_KeyStatusEventHandler IClozeEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IClozeEvents_KeyStatusSNEventHandler IClozeEvents_Event.KeyStatusSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IClozeEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
