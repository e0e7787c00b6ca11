/*
 * Turns a COM object's outgoing events into .NET subscriptions for the KeyStatus and KeyStatusSN
 * delegates. The constructor stores the object as a connection point container, and the first add
 * locates the connection point through Init. Each add advises a fresh sink helper and records the
 * returned cookie. Each remove unadvises the first helper whose delegate equals the handler, and
 * releases the connection point once no helpers remain. The instance lock guards the connection
 * point and list that all four methods share.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///ITrueFalseEvents_EventProvider 
    /// </summary>
    internal sealed partial class ITrueFalseEvents_EventProvider : ITrueFalseEvents_Event, IDisposable
    {
        /// <summary>
        ///m_ConnectionPointContainer
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        ///EventSinkHelper Collection
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// m_ConnectionPoint
        /// </summary> 
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCPOut = null;
            // These bytes form the IID of the outgoing interface that FindConnectionPoint searches
            // the container for.
            Guid riid = new Guid(new byte[] { 0xe7, 0xcf, 0xfa, 0xc8, 0xfb, 0xe2, 0x61, 0x4c, 0x88, 0xa4, 0x72, 0x0e, 0x77, 0x5b, 0xb8, 0x35 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCPOut);

            m_ConnectionPoint = pCPOut;
            // Creating the list here keeps it paired with the connection point; both are null
            // before the first add and after the last remove.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        ///KeyStatusEvent
        /// </summary>
        public void add_KeyStatus(ITrueFalseEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                // Init runs only on first use or after a full teardown, and the lock keeps two
                // threads from running it together.
                if (null == m_ConnectionPoint)
                    Init();

                ITrueFalseEvents_SinkHelper eventSinkHelper = new ITrueFalseEvents_SinkHelper();
                Int32 nCookie;
                // A separate Advise per add means duplicate handlers become separate
                // subscriptions, each later removed by its own call.
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_KeyStatusDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        ///KeyStatus
        /// </summary>
        public void remove_KeyStatus(ITrueFalseEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        ITrueFalseEvents_SinkHelper eventSinkHelper = (ITrueFalseEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Skips sinks made by add_KeyStatusSN, whose KeyStatus delegate stays
                        // null; Equals matches any delegate with the same target and method.
                        if ((null != eventSinkHelper.m_KeyStatusDelegate) && (eventSinkHelper.m_KeyStatusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a single subscription gives nCount 1, so removing it
                            // releases the connection point and nulls the list, and the next add
                            // calls Init again.
                            if (1 == nCount)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the search after one removal, which also avoids reading the
                            // index that RemoveAt just shifted.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary> 
        ///KeyStatusSNEvent
        /// </summary>
        public void add_KeyStatusSN(ITrueFalseEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                ITrueFalseEvents_SinkHelper eventSinkHelper = new ITrueFalseEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_KeyStatusSNDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>  
        ///KeyStatusSN
        /// </summary>
        public void remove_KeyStatusSN(ITrueFalseEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                // With no active subscriptions the list is null, and the remove has no effect.
                if (null != m_aEventSinkHelpers)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        ITrueFalseEvents_SinkHelper eventSinkHelper = (ITrueFalseEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != eventSinkHelper.m_KeyStatusSNDelegate) && (eventSinkHelper.m_KeyStatusSNDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time identifies this sink's advise to the
                            // connection point.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 == nCount)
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
        /// ITrueFalseEvents_EventProvider
        /// </summary>
        public ITrueFalseEvents_EventProvider(Object RCWObject)
        {
            //Get connection point container
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }
        /// <summary>
        ///dispose
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize immediately, then tells the GC to skip the finalizer for this
            // object.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
