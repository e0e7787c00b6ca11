/*
 * Turns .NET event subscriptions on a wrapped COM object into connection-point sinks. The
 * constructor keeps the object as a connection point container, and the first add of any event
 * looks up the connection point and creates the helper list. Each add then advises one new
 * IBaseConnectionEvents_SinkHelper that carries a single delegate and keeps that sink's cookie.
 * Each remove unadvises the first matching helper and, once the list is empty, releases the point
 * so that the next add starts over. Every add and remove, and the Finalize cleanup that Dispose
 * calls, takes the lock on this instance, so all three fields change only under that lock.
 */
namespace GalriNor
{
    internal sealed partial class IBaseConnectionEvents_EventProvider : global::GalriNor.IBaseConnectionEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Relays base station events: online state, output, input and debug data. All four events
        /// share this one connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one IBaseConnectionEvents_SinkHelper per live subscription, across all four
        /// events. It is null before the first add and again after the last remove or cleanup, and
        /// the remove methods use null here to mean nothing is subscribed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add methods test this field, while the remove methods test
        /// the list, and the two become null together.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Lazy lookup under the lock. A failed lookup throws and leaves the fields null, so a
        /// later add retries.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Must name an outgoing interface that the wrapped object exposes; FindConnectionPoint
            // fails otherwise.
            global::System.Guid tempGuid = new global::System.Guid(new byte[] { 239, 234, 237, 242, 109, 94, 164, 72, 151, 223, 242, 174, 160, 52, 5, 126 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // Both fields are set only after FindConnectionPoint returns, so a throw above leaves
            // the provider in its unconnected state.
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink per subscribed BaseOnLine handler, each with its own cookie.
        /// </summary>
        public void add_BaseOnLine(global::GalriNor.IBaseConnectionEvents_BaseOnLineEventHandler newDelegate)
        {
            // Monitor.Enter with a ref flag sets lockTaken only once the lock is held, so the
            // finally block exits only a lock this call really owns, even if an exception
            // interrupts the enter.
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Either the first subscription, or the first one after the last helper was
                // removed and the point was released.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper for every call, so adding the same delegate twice advises two sinks
                // with two cookies, and the event is delivered twice.
                global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = new global::GalriNor.IBaseConnectionEvents_SinkHelper();
                int tempCookie = 0;
                // Advise runs before the helper is listed, so a failed Advise leaves nothing to
                // clean up.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is the only handle the connection point accepts in Unadvise, so
                // remove and cleanup read it back from the helper.
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate field is set, and the constructor nulls the other three. The
                // native side still calls every event method on this sink, but the helper's null
                // checks drop everything except BaseOnLine.
                tempSinkHelper.m_BaseOnLineDelegate = newDelegate;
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
        /// Removes the first helper whose BaseOnLine delegate equals the argument. Nothing happens
        /// if none matches.
        /// </summary>
        public void remove_BaseOnLine(global::GalriNor.IBaseConnectionEvents_BaseOnLineEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null either because nothing was ever added or because the last helper was
                // already removed; in both cases the call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read before RemoveAt and is never used to index after a
                    // removal, because every match ends in a break.
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IBaseConnectionEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // Matching uses Delegate.Equals, which compares the target and the method.
                        // A new delegate built from the same method on the same object therefore
                        // matches, and helpers for other events are skipped because this field is
                        // null in them.
                        if (((tempSinkHelper.m_BaseOnLineDelegate != null) 
                                    && tempSinkHelper.m_BaseOnLineDelegate.Equals(eventDelegate)))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the list no longer holds it.
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Helpers for OutputData, InputData or DebugDate also count here and
                            // keep the point alive.
                            if ((intCount > 1))
                            {
                                break;
                            }
                            // The last helper of any kind is gone, so the point is released and
                            // reset for the next add.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Example: the list holds one helper, intCount is 1, the test above
                            // fails, and the point is released. Nulling both fields then sends the
                            // next add through Init.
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
        /// Same pattern as add_BaseOnLine, but the helper carries only the OutputData delegate.
        /// </summary>
        public void add_OutputData(global::GalriNor.IBaseConnectionEvents_OutputDataEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = new global::GalriNor.IBaseConnectionEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // As in add_BaseOnLine, only the OutputData slot is filled, so this sink forwards
                // OutputData alone.
                tempSinkHelper.m_OutputDataDelegate = newDelegate;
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
        /// Matches on the OutputData delegate only; other events' helpers are skipped.
        /// </summary>
        public void remove_OutputData(global::GalriNor.IBaseConnectionEvents_OutputDataEventHandler eventDelegate)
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
                        global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IBaseConnectionEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // A helper made by add_BaseOnLine has a null OutputData field, so it never
                        // matches here, even when the list holds nothing else.
                        if (((tempSinkHelper.m_OutputDataDelegate != null) 
                                    && tempSinkHelper.m_OutputDataDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: one OutputData helper and one BaseOnLine helper give an
                            // intCount of 2. Removing the OutputData helper breaks here, and the
                            // point stays connected for the other.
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
        /// Same pattern as add_BaseOnLine, but the helper carries only the InputData delegate.
        /// </summary>
        public void add_InputData(global::GalriNor.IBaseConnectionEvents_InputDataEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = new global::GalriNor.IBaseConnectionEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the InputData slot is filled; the payload reaches the delegate as the
                // unpacked VARIANT object.
                tempSinkHelper.m_InputDataDelegate = newDelegate;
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
        /// Matches on the InputData delegate only. A delegate added twice is removed one helper per
        /// call.
        /// </summary>
        public void remove_InputData(global::GalriNor.IBaseConnectionEvents_InputDataEventHandler eventDelegate)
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
                        global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IBaseConnectionEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // The scan stops at the first equal delegate, so with duplicates the
                        // earliest-added helper goes first.
                        if (((tempSinkHelper.m_InputDataDelegate != null) 
                                    && tempSinkHelper.m_InputDataDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((intCount > 1))
                            {
                                break;
                            }
                            // Reached only when this was the last helper of any event, as the
                            // count check above ensures.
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
        /// Same pattern as add_BaseOnLine, but the helper carries only the DebugDate delegate.
        /// </summary>
        public void add_DebugDate(global::GalriNor.IBaseConnectionEvents_DebugDateEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = new global::GalriNor.IBaseConnectionEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the DebugDate slot is filled; the sink passes the station id, data type and
                // string value through unchanged.
                tempSinkHelper.m_DebugDateDelegate = newDelegate;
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
        /// Matches on the DebugDate delegate only. A null list means nothing is subscribed, and the
        /// call returns at once.
        /// </summary>
        public void remove_DebugDate(global::GalriNor.IBaseConnectionEvents_DebugDateEventHandler eventDelegate)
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
                        global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IBaseConnectionEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        // Same equality rule as the other remove methods, applied to the DebugDate
                        // field only.
                        if (((tempSinkHelper.m_DebugDateDelegate != null) 
                                    && tempSinkHelper.m_DebugDateDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            // The cookie given by Advise in add_DebugDate detaches exactly this
                            // sink and leaves other sinks of the same delegate in place.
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
        /// The cast throws if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first add.
        /// </summary>
        public IBaseConnectionEvents_EventProvider(object objectToWrap)
        {
            // Casting a COM object to an interface makes the runtime query for that interface, so
            // an object without a connection point container fails here with an
            // InvalidCastException, before any subscription exists.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectToWrap);
        }
        
        public void Dispose()
        {
            // Through reflection this reaches the private Finalize of this type.
            // SuppressFinalize then keeps the GC from running it again.
            typeof(IBaseConnectionEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Cleanup has already run, so the runtime need not finalize this instance.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
