/*
 * Connects managed handlers for the three ISequenceEvents callbacks to the COM object given to the
 * constructor. The first add_ looks up the connection point. Each add_ then advises a fresh sink
 * holding that one delegate and lists the sink with its cookie. A remove_ unadvises the first sink
 * with an equal delegate. When the list empties, it releases the point, so the next add_ looks the
 * point up again.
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
    /// ISequenceEvents_EventProvider class handles management of COM source interface events for ISequenceEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  ISequenceEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class ISequenceEvents_EventProvider : ISequenceEvents_Event, IDisposable
    {
        #region ISequenceEvents_EventProvider Constructor

        /// <summary>
        /// Throws InvalidCastException if the object is not an IConnectionPointContainer; nothing
        /// is connected until the first add_.
        /// </summary>
        public ISequenceEvents_EventProvider(Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region ISequenceEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface ISequenceEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            // Must match the Guid on ISequenceEvents, the interface the connection point is looked
            // up by.
            Guid IID_ISequenceEvents_Event = new Guid("A6C76918-9010-446C-A276-A631758FB2B6");
            IConnectionPoint tempConnectionPoint = null;
            // This FindConnectionPoint declaration has no PreserveSig, so a failing HRESULT is
            // thrown as an exception before either field changes.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_ISequenceEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region ISequenceEvents_Event Member

        public void add_KeyStatus(ISequenceEvents_KeyStatusEventHandler value)
        {
            // Every add_, remove_ and Finalize locks the provider itself, so the list and
            // connection point change on one thread at a time.
            lock(this)
            {
                // Also reached after the last remove_ or after Dispose, both of which null the
                // point.
                if (m_ConnectionPoint == null)
                    Init();
                // The COM object calls every advised sink for each event, and a sink forwards only
                // the delegate set on it, so a KeyStatus handler never receives KeyStatusSN calls.
                ISequenceEvents_SinkHelper eventSink = new ISequenceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is the only handle for unadvising this sink later.
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                // Adding one delegate twice lists two sinks; the delegate then runs twice per
                // event, and each remove_ takes away one.
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        public void remove_KeyStatus(ISequenceEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // If nothing was ever connected, or the list was already emptied, removing is a
                // no-op, as is removing a delegate that is not listed.
                if (m_aEventSinkHelpers == null)
                    return;
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                ISequenceEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (ISequenceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so a separately built delegate
                    // for the same method and object still matches; sinks for other events hold
                    // null here.
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        // count is the size before RemoveAt, so 1 means the list is now empty.
                        // Example: with sinks for KeyStatus A and KeyStatusSN B, removing A keeps
                        // the point, and removing B then releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one subscription goes per call, and RemoveAt has shifted the later
                        // items anyway.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_KeyStatus; the sink carries only the KeyStatusSN delegate.
        /// </summary>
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

        /// <summary>
        /// Same steps as remove_KeyStatus, matched on the KeyStatusAndQuestionID delegate.
        /// </summary>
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
        /// Holds one ISequenceEvents_SinkHelper per subscription, in the order added, and is
        /// cleared together with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_, and again after the last remove_ or Dispose.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        public void Dispose()
        {
            // Finalize is private and found by name, so renaming it makes GetMethod return null
            // and this line throw NullReferenceException.
            typeof(ISequenceEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Asks the garbage collector not to call a finalizer for this instance, since cleanup
            // has already run.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
