namespace GalriNor {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    // C# Event connection point wrapper for COM Interop.
    
    // An event provider for the outgoing hardware test events.
    internal sealed partial class IHardwareTestEvents_EventProvider : IHardwareTestEvents_Event, IDisposable {
        
        // Keep a reference to the connection point container.
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Keep a list of event sink helpers for outgoing interfaces.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Store a connection point for this event provider.
        private ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Internal method to initialize the connection point object and a dynamic event sink helper
        // for event notification, given an event provider object.
        private void Init() {
            // Called only under the lock and only while m_ConnectionPoint is null, so a connection
            // point is looked up once per connected period. The list is created here, in step with
            // the connection point, to keep the rule that the two are null or non-null together.
            ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid outGoingEventsGuid = new Guid(new byte[] { 104, 180, 18, 65, 95, 252, 186, 65, 179, 69, 122, 99, 52, 8, 208, 43 });
            // Asks the source object for the connection point of the outgoing event interface
            // identified by this IID. A source that does not expose that interface makes this call
            // fail, so the first add fails and no sink is recorded.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingEventsGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Allows you to wire KeyTestStatusEventHandler 
        public void add_KeyTestStatus(IHardwareTestEvents_KeyTestStatusEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // The lock on this makes the null check and Init a single step. Without it, two
                // first subscribers could each run Init, and one connection point and list would
                // be lost.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IHardwareTestEvents_SinkHelper sinkHelper = new IHardwareTestEvents_SinkHelper();
                // Each add creates its own sink and Advise connection, even for a listener that is
                // already wired. A handler added twice is called twice per event and needs two
                // removes.
                int cookie = 0;
                // The sink is stored only after Advise returns. If Advise throws, nothing is
                // recorded and the list stays as it was.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it has to stay with the sink
                // until that sink is removed.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyTestStatusDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyTestStatusEventHandler. 
        public void remove_KeyTestStatus(IHardwareTestEvents_KeyTestStatusEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // The list is null before the first add and after the last remove. Removing in
                // either state, or removing a listener that was never added, does nothing. A
                // non-null list always comes with a non-null connection point, because Init sets
                // both and the release below clears both.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IHardwareTestEvents_SinkHelper sinkHelper = ((IHardwareTestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Sinks registered for other events of this interface leave this field
                        // null and are skipped.
                        if ((sinkHelper.m_KeyTestStatusDelegate != null)) {
                            // Delegate Equals compares the target and the method, so a new
                            // delegate built from the same handler matches the one that was added.
                            if (sinkHelper.m_KeyTestStatusDelegate.Equals(listener)) {
                                // The sink leaves the list before Unadvise is called, so an
                                // exception from Unadvise still leaves the list without this
                                // entry.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count was read before RemoveAt, so a value of 1 means the
                                // sink just removed was the last one for every event of this
                                // interface, since all of them share this list. Only then is the
                                // connection point released and both fields reset to null, and the
                                // next add calls Init again.
                                if ((len <= 1)) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop at the first match. After RemoveAt the indices have shifted
                                // and len is stale, so carrying on could skip an entry or read
                                // past the end. If the same listener was added twice, each remove
                                // call takes out only one of its sinks.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        // Allows you to wire KeyMonitorStatusEventHandler 
        public void add_KeyMonitorStatus(IHardwareTestEvents_KeyMonitorStatusEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyTestStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IHardwareTestEvents_SinkHelper sinkHelper = new IHardwareTestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyMonitorStatusDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyMonitorStatusEventHandler. 
        public void remove_KeyMonitorStatus(IHardwareTestEvents_KeyMonitorStatusEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyTestStatus. The shared list is cleared only when
                // the last sink of any event of this interface goes.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IHardwareTestEvents_SinkHelper sinkHelper = ((IHardwareTestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyMonitorStatusDelegate != null)) {
                            if (sinkHelper.m_KeyMonitorStatusDelegate.Equals(listener)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len <= 1)) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        // Allows you to wire KeyTestStatusSNEventHandler 
        public void add_KeyTestStatusSN(IHardwareTestEvents_KeyTestStatusSNEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyTestStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IHardwareTestEvents_SinkHelper sinkHelper = new IHardwareTestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyTestStatusSNDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyTestStatusSNEventHandler. 
        public void remove_KeyTestStatusSN(IHardwareTestEvents_KeyTestStatusSNEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyTestStatus. Sinks for other events are skipped
                // by the null check on this delegate field.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IHardwareTestEvents_SinkHelper sinkHelper = ((IHardwareTestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyTestStatusSNDelegate != null)) {
                            if (sinkHelper.m_KeyTestStatusSNDelegate.Equals(listener)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len <= 1)) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        // Allows you to wire KeyMonitorStatusSNEventHandler 
        public void add_KeyMonitorStatusSN(IHardwareTestEvents_KeyMonitorStatusSNEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyTestStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IHardwareTestEvents_SinkHelper sinkHelper = new IHardwareTestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyMonitorStatusSNDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyMonitorStatusSNEventHandler. 
        public void remove_KeyMonitorStatusSN(IHardwareTestEvents_KeyMonitorStatusSNEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyTestStatus. Only the first matching sink is
                // removed per call.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IHardwareTestEvents_SinkHelper sinkHelper = ((IHardwareTestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyMonitorStatusSNDelegate != null)) {
                            if (sinkHelper.m_KeyMonitorStatusSNDelegate.Equals(listener)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len <= 1)) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        // Allows you to wire KeyMonitorStatusIDAndSNEventHandler 
        public void add_KeyMonitorStatusIDAndSN(IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyTestStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IHardwareTestEvents_SinkHelper sinkHelper = new IHardwareTestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyMonitorStatusIDAndSNDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyMonitorStatusIDAndSNEventHandler. 
        public void remove_KeyMonitorStatusIDAndSN(IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyTestStatus. The connection point is released
                // when this removes the last sink in the list.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IHardwareTestEvents_SinkHelper sinkHelper = ((IHardwareTestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyMonitorStatusIDAndSNDelegate != null)) {
                            if (sinkHelper.m_KeyMonitorStatusIDAndSNDelegate.Equals(listener)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len <= 1)) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        // Constructor. 
        public IHardwareTestEvents_EventProvider(object objectWithEvents) {
            // The cast fails here, at construction, if the object is not a connection point
            // container. Connecting is put off until the first add.
            m_ConnectionPointContainer = ((ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        // Dispose method.
        public void Dispose() {
            // Runs the type's Finalize through reflection, then suppresses the GC finalizer so the
            // same cleanup does not run a second time.
            typeof(IHardwareTestEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
