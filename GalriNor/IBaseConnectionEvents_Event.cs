namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IBaseConnectionEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IBaseConnectionEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IBaseConnectionEvents), typeof(IBaseConnectionEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBaseConnectionEvents_Event
    {
        event IBaseConnectionEvents_BaseOnLineEventHandler BaseOnLine;
        
        event IBaseConnectionEvents_OutputDataEventHandler OutputData;
        
        event IBaseConnectionEvents_InputDataEventHandler InputData;
        
        event IBaseConnectionEvents_DebugDateEventHandler DebugDate;
    }
    
    /// <summary>
    /// Implements the events of IBaseConnectionEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IBaseConnectionEvents_EventProvider
    {
        event IBaseConnectionEvents_BaseOnLineEventHandler IBaseConnectionEvents_Event.BaseOnLine
        {
            add { add_BaseOnLine(value); }
            remove { remove_BaseOnLine(value); }
        }
        
        event IBaseConnectionEvents_OutputDataEventHandler IBaseConnectionEvents_Event.OutputData
        {
            add { add_OutputData(value); }
            remove { remove_OutputData(value); }
        }
        
        event IBaseConnectionEvents_InputDataEventHandler IBaseConnectionEvents_Event.InputData
        {
            add { add_InputData(value); }
            remove { remove_InputData(value); }
        }
        
        event IBaseConnectionEvents_DebugDateEventHandler IBaseConnectionEvents_Event.DebugDate
        {
            add { add_DebugDate(value); }
            remove { remove_DebugDate(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IBaseConnectionEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
