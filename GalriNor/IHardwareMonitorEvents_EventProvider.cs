/*
 * Connects a COM object's outgoing event interface to .NET delegates for the KeyStatus and
 * KeyStatusSN events. The constructor only stores the object as an IConnectionPointContainer. The
 * first add call runs Init, which finds the connection point and creates the sink list. Each add
 * advises a new sink helper that carries one delegate and its cookie. Each remove unadvises the
 * first helper holding an equal delegate, and after the last one it releases the connection point
 * so a later add starts over.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///IHardwareMonitorEvents_EventProvider 
    /// </summary>
    internal sealed partial class IHardwareMonitorEvents_EventProvider : IHardwareMonitorEvents_Event, IDisposable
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
            // FindConnectionPoint looks up the connection point by the IID of the outgoing
            // interface, which this byte array builds.
            Guid riid = new Guid(new byte[] { 0x19, 0x6c, 0x47, 0x1f, 0xa0, 0x10, 0xdb, 0x42, 0xa5, 0x3e, 0x1b, 0xd9, 0xb3, 0x7e, 0xcf, 0x7f });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCPOut);

            m_ConnectionPoint = pCPOut;
            // The list is created together with the connection point, so both are set or both are
            // null; the remove methods treat a null list as nothing advised.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        ///KeyStatusEvent
        /// </summary>
        public void add_KeyStatus(IHardwareMonitorEvents_KeyStatusEventHandler handler)
        {
            // Locking on the instance serializes adds and removes, so Init runs once and the list
            // and connection point never change under another thread.
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Every add gets its own sink and its own Advise, so adding the same handler twice
                // gives two subscriptions with two cookies.
                IHardwareMonitorEvents_SinkHelper eventSinkHelper = new IHardwareMonitorEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                // Unadvise accepts only the cookie returned by Advise, so the cookie is kept on
                // the sink for the matching remove.
                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_KeyStatusDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        ///KeyStatus
        /// </summary>
        public void remove_KeyStatus(IHardwareMonitorEvents_KeyStatusEventHandler handler)
        {
            lock (this)
            {
                // A null list means no add has run yet, or the last sink was already removed, so
                // the call does nothing.
                if (null != m_aEventSinkHelpers)
                {
                    // The count is taken before RemoveAt, so a count of 1 means the sink being
                    // removed is the last one.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IHardwareMonitorEvents_SinkHelper eventSinkHelper = (IHardwareMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips sinks that carry the other event's delegate;
                        // delegate Equals compares target and method, so a newly built delegate
                        // over the same method still matches.
                        if ((null != eventSinkHelper.m_KeyStatusDelegate) && (eventSinkHelper.m_KeyStatusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 == nCount)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed per call, and stopping here also
                            // keeps the loop from indexing past the shortened list.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary> 
        ///KeyStatusSNEvent
        /// </summary>
        public void add_KeyStatusSN(IHardwareMonitorEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IHardwareMonitorEvents_SinkHelper eventSinkHelper = new IHardwareMonitorEvents_SinkHelper();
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
        public void remove_KeyStatusSN(IHardwareMonitorEvents_KeyStatusSNEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IHardwareMonitorEvents_SinkHelper eventSinkHelper = (IHardwareMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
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
        /// IHardwareMonitorEvents_EventProvider
        /// </summary>
        public IHardwareMonitorEvents_EventProvider(Object RCWObject)
        {
            //Get connection point container
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }
        /// <summary>
        ///dispose
        /// </summary>
        public void Dispose()
        {
            // Runs Finalize now, then suppresses the finalizer so the GC does not run it a second
            // time for this object.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
