namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IRushAnswerEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IRushAnswerEvents_EventProvider, which advises a sink helper on the object's connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(IRushAnswerEvents), typeof(IRushAnswerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IRushAnswerEvents_Event
    {
        event IRushAnswerEvents_KeyStatusEventHandler KeyStatus;
        
        event IRushAnswerEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IRushAnswerEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    /// <summary>
    /// Implements the events of IRushAnswerEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IRushAnswerEvents_EventProvider
    {
        event IRushAnswerEvents_KeyStatusEventHandler IRushAnswerEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IRushAnswerEvents_KeyStatusSNEventHandler IRushAnswerEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IRushAnswerEvents_BaseCmdStatusEventHandler IRushAnswerEvents_Event.BaseCmdStatus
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IRushAnswerEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
