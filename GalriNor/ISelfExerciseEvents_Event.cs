namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of ISelfExerciseEvents as .NET events. The runtime hands a subscription on a COM
    /// object to ISelfExerciseEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(ISelfExerciseEvents), typeof(ISelfExerciseEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISelfExerciseEvents_Event
    {
        event ISelfExerciseEvents_DataDownloadEventHandler DataDownload;
    }
    
    /// <summary>
    /// Implements the events of ISelfExerciseEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class ISelfExerciseEvents_EventProvider
    {
        event ISelfExerciseEvents_DataDownloadEventHandler ISelfExerciseEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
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
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((ISelfExerciseEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
