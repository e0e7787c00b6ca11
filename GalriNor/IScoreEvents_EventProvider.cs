/*
 * Connects managed handlers to a COM object's connection point for the IScoreEvents callbacks. The
 * constructor only stores the object as a connection point container. The first add_ call runs
 * Init, which finds the connection point and creates the sink list. Each add_ advises a new
 * IScoreEvents_SinkHelper carrying one delegate, and each remove_ unadvises the first sink holding
 * an equal delegate, releasing the connection point when the last sink goes. All add_ and remove_
 * methods, and the cleanup in Finalize, lock on the provider itself, so the two connection fields
 * change together.
 */
namespace GalriNor
{
    internal sealed partial class IScoreEvents_EventProvider : global::GalriNor.IScoreEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after the last handler is removed or after Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One IScoreEvents_SinkHelper per subscribed handler, across all four events; set and
        /// cleared together with m_ConnectionPoint.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null means connected; each add_ method tests it to decide whether Init must run
        /// first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only under the provider lock, from an add_ method, when m_ConnectionPoint is null.
        /// If FindConnectionPoint throws, neither field is assigned and the calling add_ fails
        /// without registering its handler.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid built from these bytes is the interface id passed to FindConnectionPoint;
            // it has to name the interface the sink helpers implement, or the advised sinks would
            // not receive these callbacks.
            global::System.Guid tempGuid = new global::System.Guid(new byte[] { 38, 78, 175, 113, 59, 216, 243, 78, 135, 130, 71, 203, 68, 79, 207, 42 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list each time, because Init only runs after a point where the old list is
            // null.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call adds a new sink even if the same delegate is already subscribed, so adding a
        /// handler twice makes it run twice per event and takes two removes to undo.
        /// </summary>
        public void add_KeyStatus(global::GalriNor.IScoreEvents_KeyStatusEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only once the lock is held, so the finally block
                // exits the monitor only if Enter succeeded.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Advise runs before the delegate is stored, so a callback fired in between
                // reaches a sink whose fields are still null and is dropped by its null check. If
                // Advise throws, the sink is neither given a cookie nor listed, and the exception
                // reaches the caller after the lock is released.
                global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = new global::GalriNor.IScoreEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is the only handle Unadvise accepts, so it is kept on the sink that
                // remove_KeyStatus and the cleanup will find.
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_KeyStatusDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one handler. A null list means nothing is connected and the call does
        /// nothing, and a delegate that matches no sink is ignored.
        /// </summary>
        public void remove_KeyStatus(global::GalriNor.IScoreEvents_KeyStatusEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // intCount counts the sinks for all four events, not only KeyStatus, so the
                    // connection stays open while a handler for any event is listed.
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IScoreEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // Only sinks created by add_KeyStatus have this field set, so sinks for
                        // the other events are skipped. Delegate equality compares target and
                        // method, so a new delegate over the same method and instance matches.
                        if (((tempSinkHelper.m_KeyStatusDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusDelegate.Equals(eventDelegate)))
                        {
                            // Only the first match is removed; the loop always breaks right after,
                            // so the now-stale intCount never indexes past the shortened list.
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with two sinks listed, intCount is 2, so this sink is
                            // unadvised and the connection point kept for the other. With one
                            // sink, intCount is 1, the code below disconnects fully, and the next
                            // add_ runs Init again.
                            if ((intCount > 1))
                            {
                                break;
                            }
                            // Releasing the runtime callable wrapper drops its COM reference now
                            // rather than at garbage collection. Both fields are then cleared
                            // together, so every add_ sees a disconnected provider.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_KeyStatus, but the new sink carries only m_KeyCleanRecordDelegate.
        /// </summary>
        public void add_KeyCleanRecord(global::GalriNor.IScoreEvents_KeyCleanRecordEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = new global::GalriNor.IScoreEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_KeyCleanRecordDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as remove_KeyStatus, matching on m_KeyCleanRecordDelegate; removing the last
        /// listed sink, whatever its event, still closes the connection.
        /// </summary>
        public void remove_KeyCleanRecord(global::GalriNor.IScoreEvents_KeyCleanRecordEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IScoreEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_KeyCleanRecordDelegate != null) 
                                    && tempSinkHelper.m_KeyCleanRecordDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((intCount > 1))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_KeyStatus, but the new sink carries only m_KeyBatchStatusDelegate.
        /// </summary>
        public void add_KeyBatchStatus(global::GalriNor.IScoreEvents_KeyBatchStatusEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = new global::GalriNor.IScoreEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_KeyBatchStatusDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as remove_KeyStatus, matching on m_KeyBatchStatusDelegate; intCount again
        /// counts sinks of every event.
        /// </summary>
        public void remove_KeyBatchStatus(global::GalriNor.IScoreEvents_KeyBatchStatusEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IScoreEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_KeyBatchStatusDelegate != null) 
                                    && tempSinkHelper.m_KeyBatchStatusDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((intCount > 1))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_KeyStatus, but the new sink carries only m_KeyStatusSNDelegate.
        /// </summary>
        public void add_KeyStatusSN(global::GalriNor.IScoreEvents_KeyStatusSNEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = new global::GalriNor.IScoreEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_KeyStatusSNDelegate = newDelegate;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as remove_KeyStatus, matching on m_KeyStatusSNDelegate; the connection point
        /// is released only when this was the only listed sink.
        /// </summary>
        public void remove_KeyStatusSN(global::GalriNor.IScoreEvents_KeyStatusSNEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IScoreEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_KeyStatusSNDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusSNDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((intCount > 1))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the object; nothing is connected until the first add_. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public IScoreEvents_EventProvider(object objectToWrap)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectToWrap);
        }
        
        public void Dispose()
        {
            // Finalize is private to this type, so it is looked up on this type. SuppressFinalize
            // then stops the GC from running it a second time.
            typeof(IScoreEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
