/*
 * Bridges a COM connection point to .NET events: each add_ method lazily finds the connection
 * point on the wrapped container, advises a new sink helper that carries the caller's delegate,
 * and records it. Each remove_ method unadvises the first matching sink and releases the
 * connection point once the last recorded sink is gone. Dispose disconnects whatever is left. All
 * three paths lock on the provider instance and share the same three fields, so the list and the
 * connection point change together. A null m_ConnectionPoint means "not connected", and the next
 * add reconnects through Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalriNor
{
    internal sealed partial class IKeypadManageEvents_EventProvider : IKeypadManageEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only queried inside Init, so the connection point is
        /// looked up on first subscription rather than at construction.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, each with its own cookie and a single
        /// event delegate; null before the first add and after the connection is released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove or Dispose; the add methods
        /// test it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run under the lock taken by an add method, because it replaces both the connection
        /// point and the sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // Guid(byte[]) needs exactly 16 bytes; they form the interface ID of the outgoing
            // event interface whose connection point is requested.
            Guid g = new Guid(new byte[] { 244, 98, 52, 87, 110, 149, 19, 76, 140, 205, 184, 11, 195, 166, 229, 203 });
            // If the container reports failure, the exception escapes before the assignment below,
            // so m_ConnectionPoint stays null and the next add retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // A fresh list each time replaces the one nulled by the last remove or by Dispose.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscription follows the same pattern for every event: ensure a connection, advise a new
        /// sink, store the cookie and the handler, then record the sink.
        /// </summary>
        public void add_KeyConfig(IKeypadManageEvents_KeyConfigEventHandler handler)
        {
            lock (this)
            {
                // Covers both the first subscription and resubscribing after the last handler was
                // removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later; if Advise throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyConfigDelegate = handler;
                // Each call makes its own sink, so adding the same handler twice advises two
                // sinks, and removing it fully takes two remove calls.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Finds the first recorded sink whose KeyConfig delegate equals the handler; sinks created
        /// for other events have a null KeyConfig delegate and are skipped.
        /// </summary>
        public void remove_KeyConfig(IKeypadManageEvents_KeyConfigEventHandler handler)
        {
            lock (this)
            {
                // A null list means no connection exists, so removal is a no-op, as it is when no
                // sink matches.
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyConfigDelegate) && ((sink.m_KeyConfigDelegate.Equals(handler) == true)))
                        {
                            // The loop breaks right after RemoveAt, so the shifted indexes never
                            // matter and only one sink is removed per call.
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // len was read before RemoveAt, so 1 here means the list is now empty.
                            // Example: with two handlers added, removing one sees len 2 and keeps
                            // the connection; removing the other sees len 1 and releases it.
                            if (len == 1)
                            {
                                // Releasing and nulling both fields together lets the next add
                                // call Init for a new connection point and list.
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

        /// <summary>
        /// Same pattern as add_KeyConfig, but the handler is stored in the sink's KeyModelInfo
        /// slot, so only remove_KeyModelInfo can find it.
        /// </summary>
        public void add_KeyModelInfo(IKeypadManageEvents_KeyModelInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyModelInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Matches only on the KeyModelInfo delegate; a handler subscribed to a different event is
        /// never removed here, even if it is the same delegate instance.
        /// </summary>
        public void remove_KeyModelInfo(IKeypadManageEvents_KeyModelInfoEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyModelInfoDelegate) && ((sink.m_KeyModelInfoDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // The connection point is shared by every event, so it is released
                            // only when the list empties, whichever event's sink was last.
                            if (len == 1)
                            {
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

        /// <summary>
        /// Subscribes a KeyCommTest handler; the first add of any event opens the single shared
        /// connection.
        /// </summary>
        public void add_KeyCommTest(IKeypadManageEvents_KeyCommTestEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyCommTestDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Removes one KeyCommTest subscription by delegate equality, releasing the connection if
        /// it was the only recorded sink.
        /// </summary>
        public void remove_KeyCommTest(IKeypadManageEvents_KeyCommTestEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyCommTestDelegate) && ((sink.m_KeyCommTestDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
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

        /// <summary>
        /// Same lazy-connect-and-advise sequence, storing the handler in the KeyConfigMatchMode
        /// slot of a new sink.
        /// </summary>
        public void add_KeyConfigMatchMode(IKeypadManageEvents_KeyConfigMatchModeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyConfigMatchModeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Unmatched or already-removed handlers fall through the loop without error.
        /// </summary>
        public void remove_KeyConfigMatchMode(IKeypadManageEvents_KeyConfigMatchModeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyConfigMatchModeDelegate) && ((sink.m_KeyConfigMatchModeDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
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

        /// <summary>
        /// Each KeyStudentName subscription gets its own cookie, so removals unadvise exactly the
        /// sink that was advised for that call.
        /// </summary>
        public void add_KeyStudentName(IKeypadManageEvents_KeyStudentNameEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyStudentNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Uses the stored cookie, not the handler, to tell the COM source which advise to cancel.
        /// </summary>
        public void remove_KeyStudentName(IKeypadManageEvents_KeyStudentNameEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyStudentNameDelegate) && ((sink.m_KeyStudentNameDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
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

        /// <summary>
        /// Subscribes a KeyStudentID handler through its own newly advised sink.
        /// </summary>
        public void add_KeyStudentID(IKeypadManageEvents_KeyStudentIDEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyStudentIDDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Removes the first KeyStudentID sink whose delegate equals the handler.
        /// </summary>
        public void remove_KeyStudentID(IKeypadManageEvents_KeyStudentIDEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyStudentIDDelegate) && ((sink.m_KeyStudentIDDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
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

        /// <summary>
        /// Subscribes a KeyModelInfoEx handler; its delegate slot is separate from KeyModelInfo, so
        /// the two events are added and removed independently.
        /// </summary>
        public void add_KeyModelInfoEx(IKeypadManageEvents_KeyModelInfoExEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IKeypadManageEvents_SinkHelper eventSink = new IKeypadManageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyModelInfoExDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Same single-match removal as the other events, scanning in insertion order.
        /// </summary>
        public void remove_KeyModelInfoEx(IKeypadManageEvents_KeyModelInfoExEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IKeypadManageEvents_SinkHelper sink = (IKeypadManageEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyModelInfoExDelegate) && ((sink.m_KeyModelInfoExDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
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

        // Constructor
        public IKeypadManageEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer; no COM call is made until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still advised by its own cookie and releases the connection point,
        /// so that a later add connects again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // The lambda lets the shared helper read each sink's cookie from the untyped
                // ArrayList; both arguments may be null if nothing was ever added.
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IKeypadManageEvents_SinkHelper)sinkHelper).m_dwCookie);
                // Nulling both fields puts the provider back in its unconnected state, matching
                // what the last remove leaves behind.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            // Called outside the lock, after cleanup, so a finalizer, if one is declared, does not
            // repeat it.
            GC.SuppressFinalize(this);
        }
    }
}
