/*
 * Connects .NET subscriptions to the KeyStatus and KeyStatusSN events of IClozeEvents to the COM
 * object's connection point. The first add finds the connection point and creates the sink list;
 * each add advises a new IClozeEvents_SinkHelper carrying that one handler and keeps its cookie.
 * Each remove unadvises the first sink holding an equal handler, and when it was the last one the
 * connection point is released and both fields cleared, so the next add calls Init again. All adds
 * and removes hold a monitor on the instance.
 */
namespace GalriNor
{
    internal sealed partial class IClozeEvents_EventProvider : global::GalriNor.IClozeEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept, so Init can look the connection point up again
        /// after a full teardown.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null while nothing is subscribed; add takes that as the signal to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Builds the interface ID that the lookup below uses.
            global::System.Guid tempGuid = new global::System.Guid(new byte[] { 60, 221, 129, 203, 201, 219, 27, 77, 170, 183, 89, 119, 8, 205, 160, 99 });
            // A failing lookup throws before any field is assigned, so the provider stays
            // unconnected and the next add retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Created only here, so the list and the connection point are set and cleared
            // together.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public void add_KeyStatus(global::GalriNor.IClozeEvents_KeyStatusEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only once the monitor is held, so the finally
                // exits only a monitor actually taken.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = new global::GalriNor.IClozeEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie needed to
                // unadvise it; if it throws, the sink is not listed.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // One handler per sink: adding the same delegate twice advises two sinks, and the
                // event then calls it twice.
                tempSinkHelper.m_KeyStatusDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public void remove_KeyStatus(global::GalriNor.IClozeEvents_KeyStatusEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed, so the call does nothing, as it also
                // does for a handler never added.
                if ((m_aEventSinkHelpers != null))
                {
                    // intCount is the size before removal; the loop stops right after RemoveAt, so
                    // the shifted list is never indexed with it.
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IClozeEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // Both events' sinks share the list, so only sinks with the KeyStatus slot
                        // set are compared; only the first equal delegate is removed.
                        if (((tempSinkHelper.m_KeyStatusDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // intCount above 1 means other sinks remain and the connection stays:
                            // with 2 sinks, one is left after removal; with 1, the list is now
                            // empty and the connection point is released below.
                            if ((intCount > 1))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public void add_KeyStatusSN(global::GalriNor.IClozeEvents_KeyStatusSNEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = new global::GalriNor.IClozeEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_KeyStatusSNDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public void remove_KeyStatusSN(global::GalriNor.IClozeEvents_KeyStatusSNEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IClozeEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // Same search as remove_KeyStatus, keyed on the KeyStatusSN slot.
                        if (((tempSinkHelper.m_KeyStatusSNDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusSNDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((intCount > 1))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public IClozeEvents_EventProvider(object objectToWrap)
        {
            // The cast throws if the wrapped object lacks IConnectionPointContainer; nothing is
            // connected until the first add.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectToWrap);
        }
        
        public void Dispose()
        {
            // The reflection call reaches this type's private Finalize. SuppressFinalize keeps the
            // GC from calling it again.
            typeof(IClozeEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
