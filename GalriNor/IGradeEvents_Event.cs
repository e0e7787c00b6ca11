namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IGradeEvents as .NET events. The runtime hands a subscription on a COM object to
    /// IGradeEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(IGradeEvents), typeof(IGradeEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGradeEvents_Event
    {
        event IGradeEvents_KeyStatusEventHandler KeyStatus;
        
        event IGradeEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
    
    /// <summary>
    /// Implements the events of IGradeEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IGradeEvents_EventProvider
    {
        event IGradeEvents_KeyStatusEventHandler IGradeEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IGradeEvents_KeyStatusSNEventHandler IGradeEvents_Event.KeyStatusSN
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IGradeEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
