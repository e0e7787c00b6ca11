namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Collections;
    using System.Reflection;

    /// <summary>
    /// ISequenceEvents_EventProvider class handles management of COM source interface events for ISequenceEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  ISequenceEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class ISequenceEvents_EventProvider : ISequenceEvents_Event, IDisposable
    {
        #region ISequenceEvents_EventProvider Constructor

        public ISequenceEvents_EventProvider(Object connectionPointContainer)
        {
            // The cast fails at construction if the object does not implement
            // IConnectionPointContainer, not later at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region ISequenceEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface ISequenceEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            Guid IID_ISequenceEvents_Event = new Guid("A6C76918-9010-446C-A276-A631758FB2B6");
            IConnectionPoint tempConnectionPoint = null;
            // Only a connection point the component already exposes for this source interface IID
            // is used. If the component does not support the IID, the interop call surfaces the
            // failing HRESULT as an exception.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_ISequenceEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            // A new empty list is created together with the connection point. This keeps the rule
            // that both fields are either set or null.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region ISequenceEvents_Event Member

        public void add_KeyStatus(ISequenceEvents_KeyStatusEventHandler value)
        {
            // Add and remove lock on the same object. This keeps the list and connection point
            // from changing while another thread is iterating over them or releasing them.
            lock(this)
            {
                // The connection point is looked up lazily on the first subscription, and again
                // after the last removal has released it.
                if (m_ConnectionPoint == null)
                    Init();
                ISequenceEvents_SinkHelper eventSink = new ISequenceEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own sink and its own advise cookie. The cookie is stored
                // so the matching remove_ call can unadvise exactly this sink. If Advise throws,
                // the sink is never added to the list.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatus(ISequenceEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // A null list means there has been no subscription since construction or since the
                // last release, so there is nothing to unadvise.
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                ISequenceEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (ISequenceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate equality compares the target object and method, so a newly built
                    // delegate for the same method and instance matches the one that was added. If
                    // nothing matches, the method returns with no change.
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The sink's own cookie is what tells the component which advise to end.
                        // Every other sink stays connected.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        // Count was read before RemoveAt, so a value of 1 means the list is now
                        // empty. Only then is the shared connection point released and both fields
                        // cleared, so the next add_ call runs Init again. With three sinks of any
                        // event type, count is 3, and removing one leaves the connection point in
                        // place for the other two.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first matching sink is removed, and the loop stops here. This
                        // keeps it from reading past the end of the list, which RemoveAt has just
                        // shortened below count. A handler added twice has two sinks and two
                        // cookies, so it must be removed twice.
                        break;
                    }
                }
            }
        }

        public void add_KeyStatusSN(ISequenceEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                ISequenceEvents_SinkHelper eventSink = new ISequenceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatusSN(ISequenceEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                ISequenceEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (ISequenceEvents_SinkHelper)m_aEventSinkHelpers[index];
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

        public void add_KeyStatusAndQuestionID(ISequenceEvents_KeyStatusAndQuestionIDEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                ISequenceEvents_SinkHelper eventSink = new ISequenceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusAndQuestionIDDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatusAndQuestionID(ISequenceEvents_KeyStatusAndQuestionIDEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                ISequenceEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (ISequenceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_KeyStatusAndQuestionIDDelegate != null) && sinkHelper.m_KeyStatusAndQuestionIDDelegate.Equals(value))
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
        #region ISequenceEvents_EventProvider Data Members

        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add_ call, across all event types of this provider. It is null
        /// whenever m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every event of this provider. It is released and cleared only when the last
        /// sink is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        public void Dispose()
        {
            // Dispose runs the type's Finalize method through reflection, because C# code cannot
            // call a finalizer directly. It then suppresses finalization so the same cleanup does
            // not run again on the finalizer thread.
            typeof(ISequenceEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
    /// <summary>
    /// IMessageEvents_EventProvider class handles management of COM source interface events for IMessageEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  IMessageEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class IMessageEvents_EventProvider : IMessageEvents_Event, IDisposable
    {
        #region IMessageEvents_EventProvider Constructor

        public IMessageEvents_EventProvider(Object connectionPointContainer)
        {
            // The container is kept for the provider's lifetime so the connection point can be
            // found again after a full release.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region IMessageEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface IMessageEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            Guid IID_IMessageEvents_Event = new Guid("D49A4516-3604-4B40-811A-D7421D95006B");
            IConnectionPoint tempConnectionPoint = null;
            // The IID must be the one the component declares for its message event source, or no
            // connection point is found.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IMessageEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region IMessageEvents_Event Member

        public void add_KeyStatus(IMessageEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // Every event of this provider shares one connection point. Whichever add_ call
                // comes first triggers the lookup.
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                // The per-sink cookie is kept so this exact advise can be ended later.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatus(IMessageEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The null test skips sinks created for the other events of this provider,
                    // since each sink holds only the delegate for the event it was advised for.
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        // Count is measured across every event type of this provider, so the
                        // connection point stays alive while any handler of any event remains. It
                        // is released only when this removal empties the list.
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

        public void add_ReceiveMessage(IMessageEvents_ReceiveMessageEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_ReceiveMessageDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_ReceiveMessage(IMessageEvents_ReceiveMessageEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_ReceiveMessageDelegate != null) && sinkHelper.m_ReceiveMessageDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved when this sink was advised, leaving the
                        // other sinks connected.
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

        public void add_DisplayFixedStatus(IMessageEvents_DisplayFixedStatusEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_DisplayFixedStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_DisplayFixedStatus(IMessageEvents_DisplayFixedStatusEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_DisplayFixedStatusDelegate != null) && sinkHelper.m_DisplayFixedStatusDelegate.Equals(value))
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

        public void add_DisplayFixedStatusSN(IMessageEvents_DisplayFixedStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_DisplayFixedStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_DisplayFixedStatusSN(IMessageEvents_DisplayFixedStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_DisplayFixedStatusSNDelegate != null) && sinkHelper.m_DisplayFixedStatusSNDelegate.Equals(value))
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

        public void add_KeyStatusSN(IMessageEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatusSN(IMessageEvents_KeyStatusSNEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        #endregion
        #region IMessageEvents_EventProvider Data Members

        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This list is null exactly when m_ConnectionPoint is null. Each entry carries one cookie
        /// and one delegate.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        public void Dispose()
        {
            // Finalize is invoked through reflection because C# gives no direct way to call it.
            // The following SuppressFinalize keeps the garbage collector from running it a second
            // time.
            typeof(IMessageEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
    /// <summary>
    /// IEvaluationEvents_EventProvider class handles management of COM source interface events for IEvaluationEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  IEvaluationEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class IEvaluationEvents_EventProvider : IEvaluationEvents_Event, IDisposable
    {
        #region IEvaluationEvents_EventProvider Constructor

        public IEvaluationEvents_EventProvider(Object connectionPointContainer)
        {
            // An object that is not a connection point container is rejected here by the cast.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region IEvaluationEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface IEvaluationEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            Guid IID_IEvaluationEvents_Event = new Guid("CFFF23DB-6FCE-4DD0-9F01-7977EE671B87");
            IConnectionPoint tempConnectionPoint = null;
            // The lookup uses the evaluation event source IID. The list is recreated alongside it
            // so both fields change together.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IEvaluationEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region IEvaluationEvents_Event Member

        public void add_KeyStatus(IEvaluationEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // The lookup is lazy and repeats after the connection point has been released by
                // the last removal.
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatus(IEvaluationEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // With no list, no sinks exist and removal is a no-op.
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IEvaluationEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IEvaluationEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        if (count == 1)
                        {
                            // A count of 1 before removal means no sink is left. Releasing the
                            // connection point and nulling the list restores the state seen before
                            // the first subscription.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping at the first match removes one subscription per call and avoids
                        // indexing the shortened list.
                        break;
                    }
                }
            }
        }

        public void add_DataDownload(IEvaluationEvents_DataDownloadEventHandler value)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IEvaluationEvents_SinkHelper eventSink = new IEvaluationEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is listed, so a failed advise leaves the list
                // unchanged.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie= cookie;
                eventSink.m_DataDownloadDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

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
                    // The null check limits matching to sinks that were advised for DataDownload.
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
                    // Matching uses delegate equality, which compares target and method rather
                    // than reference identity.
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

        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This list is shared by all four event types of this provider. Removal of any type
        /// empties it toward the release point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        public void Dispose()
        {
            // Finalize is reached through reflection and then suppressed, so the cleanup runs
            // once, here, rather than later on the finalizer thread.
            typeof(IEvaluationEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
