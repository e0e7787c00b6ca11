/*
 * Connects managed handlers to a COM object's outgoing IMessageEvents calls. The constructor only
 * keeps the object as a connection point container, and the first add_ call looks up the
 * connection point and creates the sink list. Each add_ advises a new sink helper that holds one
 * delegate and its cookie, and each remove_ unadvises the first sink whose delegate for that event
 * equals the handler. When the last sink goes, the connection point is released and both fields
 * are nulled, so the next add_ starts over. Every add_ and remove_ runs under a lock on the
 * provider instance.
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
    /// IMessageEvents_EventProvider class handles management of COM source interface events for IMessageEvents_Event class.  When the 
    /// user requests an event via an add_Xxx or remove_Xxx, this class takes care of connecting or disconnecting with the connection point on the 
    /// COM object the event is firing from.  IMessageEvents_SinkHelper is a class containing the EventHandlers and the cookie that 
    /// we keep track of per event sink.
    /// </summary>
    internal sealed partial class IMessageEvents_EventProvider : IMessageEvents_Event, IDisposable
    {
        #region IMessageEvents_EventProvider Constructor

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer; no COM call happens until the first handler is added.
        /// </summary>
        public IMessageEvents_EventProvider(Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        #endregion

        #region IMessageEvents_EventProvider Private Methods

        // This method will find the connection point for our COM source interface IMessageEvents_Event Event interface.  We use the delegates 
        // provided by the caller and manage connecting and disconnecting to the connection point.  We're only interested in connecting to connection
        // points that have already been created by the COM object - we do not create new connection points.
        private void Init()
        {
            // Interface ID of the outgoing interface whose connection point is requested; if it
            // changes, FindConnectionPoint no longer finds the object's existing connection point.
            Guid IID_IMessageEvents_Event = new Guid("D49A4516-3604-4B40-811A-D7421D95006B");
            IConnectionPoint tempConnectionPoint = null;
            // A failing HRESULT, for example when the object has no such connection point,
            // surfaces as an exception before either field is set, so the next add_ tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IMessageEvents_Event, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list replaces any old one; Init runs only while m_ConnectionPoint is null,
            // which is also when the list is null.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region IMessageEvents_Event Member

        /// <summary>
        /// Each call advises its own sink, so N handlers mean N connections on the COM object, and
        /// a handler added twice gets two sinks.
        /// </summary>
        public void add_KeyStatus(IMessageEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // Lazy connect: the connection point is looked up only for the first handler, or
                // again after the last one was removed.
                if (m_ConnectionPoint == null)
                    Init();
                IMessageEvents_SinkHelper eventSink = new IMessageEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the new sink is never listed; a connection point that Init
                // found just before stays cached, with an empty list.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // Until the delegate is assigned on the next line, a call from the COM object
                // reaches a sink with no delegate set.
                eventSink.m_dwCookie= cookie;
                eventSink.m_KeyStatusDelegate = value;
                // The list is the only record of each sink's cookie, so only listed sinks can
                // later be unadvised.
                m_aEventSinkHelpers.Add(eventSink);
            }
        }

        /// <summary>
        /// Removes one subscription: the first listed sink whose KeyStatus delegate equals value.
        /// Sinks created for other events have a null KeyStatus delegate and are skipped. With no
        /// match, null value included, nothing changes, and a handler added twice needs two calls.
        /// </summary>
        public void remove_KeyStatus(IMessageEvents_KeyStatusEventHandler value)
        {
            lock(this)
            {
                // Null when nothing was ever added or after the last sink was removed; returning
                // here keeps the released connection point from being used.
                if (m_aEventSinkHelpers == null)
                    return;
                // Size before removal; the loop stops at the first match, so the shrinking list
                // never pushes the index out of range.
                int  count   = m_aEventSinkHelpers.Count;
                int  index   = 0;
                IMessageEvents_SinkHelper sinkHelper;                
                for (index = 0; index < count; index++)
                {
                    sinkHelper = (IMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target object and method, so a new delegate built
                    // from the same method on the same instance matches the one that was added.
                    if ((sinkHelper.m_KeyStatusDelegate != null) && sinkHelper.m_KeyStatusDelegate.Equals(value))
                    {
                        // The sink leaves the list before Unadvise runs; if Unadvise throws, the
                        // sink is already unlisted.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);                        
                        // count is the size before removal, so 1 means the list is now empty.
                        // Example: with two handlers added, the first remove sees count 2 and
                        // keeps the connection; the second sees count 1 and releases it.
                        if (count == 1)
                        {
                            // Drops the runtime wrapper's reference to the connection point;
                            // clearing both fields afterward makes the next add_ call Init again.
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
        /// Same steps as add_KeyStatus, but only the ReceiveMessage delegate is set on the new
        /// sink.
        /// </summary>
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

        /// <summary>
        /// Same search as remove_KeyStatus, matching on the ReceiveMessage delegate; sinks of other
        /// events are skipped.
        /// </summary>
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
        /// Same steps as add_KeyStatus, with only the DisplayFixedStatus delegate set.
        /// </summary>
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

        /// <summary>
        /// Matches on the DisplayFixedStatus delegate; removing the last sink of any event releases
        /// the shared connection point.
        /// </summary>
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

        /// <summary>
        /// Same steps as add_KeyStatus, with only the DisplayFixedStatusSN delegate set.
        /// </summary>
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

        /// <summary>
        /// Matches on the DisplayFixedStatusSN delegate, with the same count rule for releasing the
        /// connection.
        /// </summary>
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

        /// <summary>
        /// Same steps as add_KeyStatus, with only the KeyStatusSN delegate set.
        /// </summary>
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

        /// <summary>
        /// Matches on the KeyStatusSN delegate; like the others, it removes at most one sink per
        /// call.
        /// </summary>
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

        /// <summary>
        /// Set once by the constructor and not released in this class; Init uses it to find the
        /// connection point again after a full disconnect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per successful add_ call, with sinks of all five events mixed together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every sink; it is null whenever no connection is held.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region IDisposable Member
        /// <summary>
        /// The cleanup method is found by its name as a string, so renaming that method also
        /// requires changing this string.
        /// </summary>
        public void Dispose()
        {
            typeof(IMessageEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Tells the runtime not to run a finalizer for this object, since the cleanup has
            // already run.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
