namespace GalriNor {
    using System;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    // C# Event connection point wrapper for COM Interop.

    // An event provider for the outgoing batch vote events.
    internal sealed partial class IBatchVoteEvents_EventProvider : IBatchVoteEvents_Event, IDisposable {
        
        // Keep a reference to the connection point container.
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Keep a list of event sink helpers for outgoing interfaces.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Store a connection point for this event provider.
        private ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Internal method to initialize the connection point object and a dynamic event sink helper
        // for event notification, given an event provider object.
        private void Init() {
            // Works like the hardware test provider's Init, but for the batch vote outgoing
            // interface. It runs only under the lock while m_ConnectionPoint is null.
            ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid outGoingEventsGuid = new Guid(new byte[] { 52, 217, 211, 160, 94, 155, 156, 73, 170, 21, 168, 20, 252, 243, 51, 228 });
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingEventsGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Allows you to wire KeyStatusEventHandler 
        public void add_KeyStatus(IBatchVoteEvents_KeyStatusEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // The lock makes the null check and Init one step. Each call adds a separate sink
                // and cookie, so a handler added twice is called twice.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IBatchVoteEvents_SinkHelper sinkHelper = new IBatchVoteEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyStatusDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyStatusEventHandler. 
        public void remove_KeyStatus(IBatchVoteEvents_KeyStatusEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // The count is read before RemoveAt, and the loop breaks after the first match.
                // Reaching a count of 1 releases the connection point and nulls both fields, so
                // the next add connects again.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IBatchVoteEvents_SinkHelper sinkHelper = ((IBatchVoteEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyStatusDelegate != null)) {
                            if (sinkHelper.m_KeyStatusDelegate.Equals(listener)) {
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
        
        // Allows you to wire DataDownloadEventHandler 
        public void add_DataDownload(IBatchVoteEvents_DataDownloadEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IBatchVoteEvents_SinkHelper sinkHelper = new IBatchVoteEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DataDownloadDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired DataDownloadEventHandler. 
        public void remove_DataDownload(IBatchVoteEvents_DataDownloadEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyStatus. Sinks with a null DataDownload delegate
                // belong to other events and are skipped.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IBatchVoteEvents_SinkHelper sinkHelper = ((IBatchVoteEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_DataDownloadDelegate != null)) {
                            if (sinkHelper.m_DataDownloadDelegate.Equals(listener)) {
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
        
        // Allows you to wire KeyStatusSNEventHandler 
        public void add_KeyStatusSN(IBatchVoteEvents_KeyStatusSNEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IBatchVoteEvents_SinkHelper sinkHelper = new IBatchVoteEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyStatusSNDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired KeyStatusSNEventHandler. 
        public void remove_KeyStatusSN(IBatchVoteEvents_KeyStatusSNEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyStatus. Only one matching sink is removed per
                // call.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IBatchVoteEvents_SinkHelper sinkHelper = ((IBatchVoteEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_KeyStatusSNDelegate != null)) {
                            if (sinkHelper.m_KeyStatusSNDelegate.Equals(listener)) {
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
        
        // Allows you to wire DataDownloadSNEventHandler 
        public void add_DataDownloadSN(IBatchVoteEvents_DataDownloadSNEventHandler listener) {
            // Make sure that the connection point object is initialized and obtain IConnectionPoint interface.
            lock(this) {
                // Same first-use connect as add_KeyStatus. Each call adds a separate sink that
                // carries only this handler.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Wire the listener using the IConnectionPoint interface of the contained event source object.
                IBatchVoteEvents_SinkHelper sinkHelper = new IBatchVoteEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DataDownloadSNDelegate = listener;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        // Allows you to discontinue the wired DataDownloadSNEventHandler. 
        public void remove_DataDownloadSN(IBatchVoteEvents_DataDownloadSNEventHandler listener) {
            // Locate element in sink helper collection and call Unadvise to disconnect.
            lock(this) {
                // Same removal rules as remove_KeyStatus. The shared list is released only when
                // the last sink of any batch vote event is removed.
                if ((m_aEventSinkHelpers != null)) {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IBatchVoteEvents_SinkHelper sinkHelper = ((IBatchVoteEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_DataDownloadSNDelegate != null)) {
                            if (sinkHelper.m_DataDownloadSNDelegate.Equals(listener)) {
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
        public IBatchVoteEvents_EventProvider(object objectWithEvents) {
            // The cast fails here, at construction, if the object is not a connection point
            // container. Connecting waits for the first add.
            m_ConnectionPointContainer = ((ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        // Dispose method.
        public void Dispose() {
            // Runs the type's Finalize through reflection, then suppresses the GC finalizer so the
            // cleanup does not run twice.
            typeof(IBatchVoteEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
