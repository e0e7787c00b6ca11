/*
 * Connects managed handlers to the IEvaluationEvents connection point of a COM object. Nothing is
 * connected at construction: the first add_ call runs Init, which looks up the connection point
 * and starts a list of sink helpers. Each add_ advises one new sink carrying that one delegate and
 * its cookie, and each remove_ unadvises the first sink holding an equal delegate. When the last
 * sink of any event goes, the connection point is released and both fields return to null, so a
 * later add_ starts over. Every add_ and remove_, and the cleanup Dispose runs, lock on the
 * provider itself.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Collections;
    using System.Reflection;

    /// <summary>
    /// IEvaluationEvents_EventProvider class handles management of COM source interface events for IEvaluationEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  IEvaluationEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class IEvaluationEvents_EventProvider : IEvaluationEvents_Event, IDisposable
    {
        #region IEvaluationEvents_EventProvider Constructor

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer; no connection is made here, only on the first add_.
        /// </summary>
        public IEvaluationEvents_EventProvider(Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region IEvaluationEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface IEvaluationEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            // Equal to the Guid on IEvaluationEvents, the source interface the object is asked
            // for; if the two drift apart the lookup fails.
            Guid IID_IEvaluationEvents_Event = new Guid("CFFF23DB-6FCE-4DD0-9F01-7977EE671B87");
            IConnectionPoint tempConnectionPoint = null;
            // The ComTypes method turns a failed lookup into an exception, which leaves
            // m_ConnectionPoint null and the list untouched, so the next add_ tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IEvaluationEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Init runs only while m_ConnectionPoint is null, and the list is null then as well,
            // so a new list replaces nothing.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region IEvaluationEvents_Event Member

        /// <summary>
        /// Every call advises a separate sink, even for a delegate already added; adding one
        /// handler twice gives two sinks, two cookies and two advised connections.
        /// </summary>
        public void add_KeyStatus(IEvaluationEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before the list entry: if it throws, the sink is never listed,
                // though the connection point found by Init stays held.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is what remove_KeyStatus later hands to Unadvise.
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Matches by Delegate.Equals, so a handler equal in target and method to the one added is
        /// found; only the first matching sink is taken, and a handler never added changes nothing.
        /// </summary>
        public void remove_KeyStatus(IEvaluationEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // Count is read once; the loop stops right after RemoveAt, so the stale value is
                // never used as an index.
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IEvaluationEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IEvaluationEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        // The entry leaves the list before Unadvise, so if Unadvise throws, the
                        // sink is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        // count is the size before removal, so 1 means the list is now empty
                        // across all four events. Example: one KeyStatus and one DataDownload sink
                        // give count 2 on the first removal, so no release; the second removal
                        // sees count 1 and releases.
                        if (count == 1)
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

        /// <summary>
        /// Same as add_KeyStatus, storing the handler in m_DataDownloadDelegate, so
        /// remove_DataDownload finds it by that field alone.
        /// </summary>
        public void add_DataDownload(IEvaluationEvents_DataDownloadEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_DataDownloadDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Searches by m_DataDownloadDelegate; the release on the last sink is shared with the
        /// other remove_ methods, since all of them use one list.
        /// </summary>
        public void remove_DataDownload(IEvaluationEvents_DataDownloadEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IEvaluationEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IEvaluationEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_DataDownloadDelegate != null) && sinkHelper.m_DataDownloadDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        if (count == 1)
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

        /// <summary>
        /// Same as add_KeyStatus, storing into m_KeyStatusSNDelegate.
        /// </summary>
        public void add_KeyStatusSN(IEvaluationEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_KeyStatus, keyed on m_KeyStatusSNDelegate.
        /// </summary>
        public void remove_KeyStatusSN(IEvaluationEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IEvaluationEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IEvaluationEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_KeyStatusSNDelegate != null) && sinkHelper.m_KeyStatusSNDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        if (count == 1)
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

        /// <summary>
        /// Same as add_KeyStatus, storing into m_DataDownloadSNDelegate.
        /// </summary>
        public void add_DataDownloadSN(IEvaluationEvents_DataDownloadSNEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_DataDownloadSNDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Keyed on m_DataDownloadSNDelegate; with no sinks listed, the null list makes it return
        /// at once.
        /// </summary>
        public void remove_DataDownloadSN(IEvaluationEvents_DataDownloadSNEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IEvaluationEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IEvaluationEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_DataDownloadSNDelegate != null) && sinkHelper.m_DataDownloadSNDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        if (count == 1)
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
        #endregion
        #region IEvaluationEvents_EventProvider Data Members

        /// <summary>
        /// Set once by the constructor and kept for every later Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null whenever m_ConnectionPoint is null; holds one entry per successful add_ of any
        /// event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        /// <summary>
        /// Runs the private Finalize of this class through reflection, then suppresses finalization
        /// so the runtime will not call the object's finalizer later.
        /// </summary>
        public void Dispose()
        {
            typeof(IEvaluationEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
