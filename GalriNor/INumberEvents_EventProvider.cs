/*
 * Routes a COM object's outgoing events (KeyStatus, KeyStatusSN and BaseCmdStatus) to .NET
 * delegates through per-subscription sink helpers. The connection point and sink list are created
 * lazily by the first add and dropped again when the last subscription is removed. All three event
 * kinds share one list and one connection point. Each helper holds only the delegate field its add
 * method set, which lets a remove tell the kinds apart. Every add and remove runs under a lock on
 * the instance, so these lazy setup and teardown steps never interleave.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///INumberEvents_EventProvider 
    /// </summary>
    internal sealed partial class INumberEvents_EventProvider : INumberEvents_Event, IDisposable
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
            // The connection point is found by the IID of the outgoing interface, built here from
            // raw bytes.
            Guid riid = new Guid(new byte[] { 0x8f, 0x38, 0x6f, 0x37, 0x59, 0x63, 0x44, 0x40, 0x84, 0xd0, 0xf9, 0x5d, 0xea, 0xa5, 0x0e, 0xfe });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCPOut);

            m_ConnectionPoint = pCPOut;
            // The list exists only while the connection point does; a null list signals to every
            // remove method that nothing is subscribed.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        ///KeyStatusEvent
        /// </summary>
        public void add_KeyStatus(INumberEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                // A null connection point means either first use or a full teardown by an earlier
                // remove, so Init recreates both the point and the list.
                if (null == m_ConnectionPoint)
                    Init();

                INumberEvents_SinkHelper eventSinkHelper = new INumberEvents_SinkHelper();
                Int32 nCookie;
                // Advise hands the sink to the COM object and returns a cookie; storing it is
                // required because Unadvise takes only that cookie.
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_KeyStatusDelegate = handler;
                // The helper is kept in the list so that the remove methods can find its delegate
                // and cookie.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        ///KeyStatus
        /// </summary>
        public void remove_KeyStatus(INumberEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Captured before RemoveAt, so the last-sink test below sees the size the list
                    // had before this removal.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        INumberEvents_SinkHelper eventSinkHelper = (INumberEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks set up by add_KeyStatusSN or add_BaseCmdStatus have this field
                        // null and are passed over.
                        if ((null != eventSinkHelper.m_KeyStatusDelegate) && (eventSinkHelper.m_KeyStatusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Example: the list holds a KeyStatus sink and a BaseCmdStatus sink,
                            // so nCount is 2; removing the KeyStatus one leaves the connection
                            // point in place because nCount is not 1.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 == nCount)
                            {
                                // Reached only when the list had exactly one sink; releasing the
                                // connection point and nulling both fields returns the provider to
                                // its initial state.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One call removes one subscription, matching one add, even when the
                            // same handler was added several times.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary> 
        ///KeyStatusSNEvent
        /// </summary>
        public void add_KeyStatusSN(INumberEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                INumberEvents_SinkHelper eventSinkHelper = new INumberEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_KeyStatusSNDelegate = handler;
                // Sinks of different event kinds share this list, so its count covers all three
                // events together.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>  
        ///KeyStatusSN
        /// </summary>
        public void remove_KeyStatusSN(INumberEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        INumberEvents_SinkHelper eventSinkHelper = (INumberEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != eventSinkHelper.m_KeyStatusSNDelegate) && (eventSinkHelper.m_KeyStatusSNDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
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
        ///BaseCmdStatusEvent
        /// </summary>
        public void add_BaseCmdStatus(INumberEvents_BaseCmdStatusEventHandler handler)
        {
            lock (this)
            {
                // Shares the lazy setup with the other add methods, so a BaseCmdStatus
                // subscription can be the one that creates the connection point.
                if (null == m_ConnectionPoint)
                    Init();

                INumberEvents_SinkHelper eventSinkHelper = new INumberEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_BaseCmdStatusDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        ///BaseCmdStatus
        /// </summary>
        public void remove_BaseCmdStatus(INumberEvents_BaseCmdStatusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        INumberEvents_SinkHelper eventSinkHelper = (INumberEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only sinks created by add_BaseCmdStatus have this field set, so
                        // KeyStatus and KeyStatusSN subscriptions are never removed here.
                        if ((null != eventSinkHelper.m_BaseCmdStatusDelegate) && (eventSinkHelper.m_BaseCmdStatusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Teardown happens only when the removed sink was the single sink of
                            // any kind left in the shared list.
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
        /// INumberEvents_EventProvider
        /// </summary>
        public INumberEvents_EventProvider(Object RCWObject)
        {
            //Get connection point container
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }
        /// <summary>
        ///dispose
        /// </summary>
        public void Dispose()
        {
            // Calls Finalize directly and then suppresses finalization, so the cleanup runs once
            // and the GC does not repeat it.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
