/*
 * Bridges .NET event subscriptions to the COM source's connection point. Each add connects lazily
 * through Init, advises a new sink helper holding just that handler, and stores the sink with its
 * cookie in a shared list. Each remove finds the first matching sink, unadvises it by cookie, and
 * releases the connection point once the last sink is gone, so the next add starts over with Init.
 * Every add, remove and Dispose locks the provider, so they run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalriNor
{
    internal sealed partial class IBatchEvaluationEvents_EventProvider : IBatchEvaluationEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor and never cleared, which is what lets Init find the
        /// connection point again after a full removal or Dispose.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, in subscription order. It is null until
        /// the first add, and null again after the last remove or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; every add tests this field to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock and needs the container set by the constructor.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // FindConnectionPoint takes the ID of the outgoing interface; here that ID is built
            // from a 16-byte array.
            Guid g = new Guid(new byte[] { 4, 113, 38, 63, 39, 219, 187, 70, 132, 40, 1, 236, 132, 102, 154, 174 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            // Assigned only after the lookup returns, so if FindConnectionPoint throws, the
            // provider stays unconnected, no list is created, and the next add tries Init again.
            m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own sink, even for a handler already subscribed. Adding the same
        /// handler twice therefore makes it run twice per event and needs two removes.
        /// </summary>
        public void add_KeyStatus(IBatchEvaluationEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBatchEvaluationEvents_SinkHelper eventSink = new IBatchEvaluationEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie for this sink's connection; it is stored on the sink
                // because remove and Dispose unadvise by it. If Advise throws, the sink never
                // reaches the list.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Removes only the first sink whose KeyStatus delegate equals the handler, meaning the
        /// same target and method. It does nothing if the handler was never added or nothing is
        /// connected.
        /// </summary>
        public void remove_KeyStatus(IBatchEvaluationEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // len is the count before removal, so len == 1 means the list is about to
                    // become empty. For example, with two subscribers the first remove sees len 2
                    // and keeps the connection, and the second sees len 1 and releases it.
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IBatchEvaluationEvents_SinkHelper sink = (IBatchEvaluationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks created for other events have a null delegate in this slot and are
                        // skipped.
                        if ((null != sink.m_KeyStatusDelegate) && ((sink.m_KeyStatusDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (len == 1)
                            {
                                // Releasing the COM reference and clearing both fields puts the
                                // provider back in its unconnected state, so the next add goes
                                // through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match; len is stale after RemoveAt, so
                            // continuing the loop would index past the end of the list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_KeyStatus, but the handler goes into the sink's DataDownload slot.
        /// </summary>
        public void add_DataDownload(IBatchEvaluationEvents_DataDownloadEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBatchEvaluationEvents_SinkHelper eventSink = new IBatchEvaluationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_DataDownloadDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Same search as remove_KeyStatus, matching on the DataDownload slot.
        /// </summary>
        public void remove_DataDownload(IBatchEvaluationEvents_DataDownloadEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IBatchEvaluationEvents_SinkHelper sink = (IBatchEvaluationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_DataDownloadDelegate) && ((sink.m_DataDownloadDelegate.Equals(handler) == true)))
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
        /// Same steps as add_KeyStatus, but the handler goes into the KeyStatusSN slot.
        /// </summary>
        public void add_KeyStatusSN(IBatchEvaluationEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBatchEvaluationEvents_SinkHelper eventSink = new IBatchEvaluationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyStatusSNDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Same search as remove_KeyStatus, matching on the KeyStatusSN slot.
        /// </summary>
        public void remove_KeyStatusSN(IBatchEvaluationEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IBatchEvaluationEvents_SinkHelper sink = (IBatchEvaluationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_KeyStatusSNDelegate) && ((sink.m_KeyStatusSNDelegate.Equals(handler) == true)))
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
        /// Same steps as add_KeyStatus, but the handler goes into the DataDownloadSN slot.
        /// </summary>
        public void add_DataDownloadSN(IBatchEvaluationEvents_DataDownloadSNEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBatchEvaluationEvents_SinkHelper eventSink = new IBatchEvaluationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_DataDownloadSNDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Same search as remove_KeyStatus, matching on the DataDownloadSN slot.
        /// </summary>
        public void remove_DataDownloadSN(IBatchEvaluationEvents_DataDownloadSNEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        IBatchEvaluationEvents_SinkHelper sink = (IBatchEvaluationEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != sink.m_DataDownloadSNDelegate) && ((sink.m_DataDownloadSNDelegate.Equals(handler) == true)))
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
        public IBatchEvaluationEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer. Nothing connects until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still advised by its own cookie and releases the connection point,
        /// so that a later add connects again.
        /// </summary>
        public void Dispose()
        {
            // Taken so that Dispose cannot interleave with an add or remove.
            lock (this)
            {
                // The lambda tells the cleanup how to read the cookie from each listed sink.
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IBatchEvaluationEvents_SinkHelper)sinkHelper).m_dwCookie);
                // Both fields are cleared here whatever Disconnect did. The container field is
                // kept, which is what lets a later add run Init.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            // Tells the runtime not to run a finalizer for this object once Dispose has run.
            GC.SuppressFinalize(this);
        }
    }
}
