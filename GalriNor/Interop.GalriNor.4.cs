namespace GalriNor
{
    internal sealed partial class IScoreEvents_EventProvider : global::GalriNor.IScoreEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Relays events from the wrapped COM object to .NET delegates. Each handler added through
        /// an add_ method gets its own sink helper and its own Advise cookie. All helpers share
        /// this one list and one connection point, whatever event they carry.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sink helpers for every event kind. It is null until the first add, and null again
        /// once the last helper has been removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called lazily from the first add, while the lock is held. If FindConnectionPoint fails
        /// it throws, which leaves both fields null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifies the outgoing interface to look up. It has to match an interface the
            // wrapped object exposes, or FindConnectionPoint fails.
            global::System.Guid tempGuid = new global::System.Guid(new byte[] { 38, 78, 175, 113, 59, 216, 243, 78, 135, 130, 71, 203, 68, 79, 207, 42 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // The list is created only after the connection point is found, so the two fields are
            // set together here and cleared together in the remove methods.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one KeyStatus handler. Adding the same delegate twice advises twice, so it is
        /// then called twice per event.
        /// </summary>
        public void add_KeyStatus(global::GalriNor.IScoreEvents_KeyStatusEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                // Locking on this serialises every add and remove in this provider. lockTaken lets
                // the finally block release only a lock that was actually acquired.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // This also holds after the last handler was removed, so subscribing again runs
                // Init and gets a fresh connection point.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = new global::GalriNor.IScoreEvents_SinkHelper();
                int tempCookie = 0;
                // Advise runs before the helper is listed. If it throws, the helper never enters
                // the list, so no remove will try to unadvise it.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is kept because Unadvise needs it to drop this one connection.
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this one delegate field is set on the helper, and the remove methods match
                // on that field, so each helper belongs to exactly one event.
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
        /// Unsubscribes the first helper whose KeyStatus delegate equals the argument; a handler
        /// added twice needs two removes. A null, unknown or never-added delegate is a no-op.
        /// </summary>
        public void remove_KeyStatus(global::GalriNor.IScoreEvents_KeyStatusEventHandler eventDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is taken before RemoveAt and includes helpers for all events, not
                    // only KeyStatus.
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IScoreEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IScoreEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_KeyStatusDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusDelegate.Equals(eventDelegate)))
                        {
                            // The loop always breaks right after RemoveAt, so the shifted indices
                            // are never read.
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Other helpers still depend on the connection point, so it is kept.
                            // Example: with one KeyStatus and one KeyBatchStatus helper, removing
                            // either one leaves the point alive, and removing the second one
                            // releases it.
                            if ((intCount > 1))
                            {
                                break;
                            }
                            // The last helper is gone, so the reference to the connection point is
                            // released. Both fields are nulled so the next add calls Init again.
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
        /// Same pattern as add_KeyStatus, but the helper carries only the KeyCleanRecord delegate.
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
        /// Matches on the KeyCleanRecord delegate only. The connection point is released only when
        /// this removes the last helper of any kind.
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
                            // intCount is the size before removal, so a value of 1 means the list
                            // is now empty.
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
        /// Same pattern as add_KeyStatus, but the helper carries only the KeyBatchStatus delegate.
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
        /// Matches on the KeyBatchStatus delegate only; the first match is removed and the rest are
        /// left in place.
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
        /// Same pattern as add_KeyStatus, but the helper carries only the KeyStatusSN delegate.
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
        /// Matches on the KeyStatusSN delegate only. Calling this when nothing is subscribed finds
        /// a null list and does nothing.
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
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. The connection point is not looked up here but on the first
        /// add.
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
    
    internal sealed partial class IClozeEvents_EventProvider : global::GalriNor.IClozeEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Same scheme as the score provider, bound to a different outgoing interface. KeyStatus
        /// and KeyStatusSN helpers share one list and one connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only when no connection point is held. On failure it throws and leaves both fields
        /// null.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Must name an outgoing interface that the wrapped object exposes, or no handler can
            // be added.
            global::System.Guid tempGuid = new global::System.Guid(new byte[] { 60, 221, 129, 203, 201, 219, 27, 77, 170, 183, 89, 119, 8, 205, 160, 99 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, even for a delegate that is already subscribed.
        /// </summary>
        public void add_KeyStatus(global::GalriNor.IClozeEvents_KeyStatusEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                // The same lock guards both events, so a KeyStatus remove cannot interleave with a
                // KeyStatusSN add.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = new global::GalriNor.IClozeEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the helper is not listed and the connection point stays held
                // for any other helpers.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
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
        /// Removes the first matching KeyStatus helper. Null or unknown delegates change nothing.
        /// </summary>
        public void remove_KeyStatus(global::GalriNor.IClozeEvents_KeyStatusEventHandler eventDelegate)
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
                        global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IClozeEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_KeyStatusDelegate != null) 
                                    && tempSinkHelper.m_KeyStatusDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(intIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count includes KeyStatusSN helpers, so the point is kept while
                            // any of them remain.
                            if ((intCount > 1))
                            {
                                break;
                            }
                            // Only the last removal releases the connection point; the next add
                            // then calls Init again.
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
        /// Same pattern as add_KeyStatus here, but the helper carries only the KeyStatusSN
        /// delegate.
        /// </summary>
        public void add_KeyStatusSN(global::GalriNor.IClozeEvents_KeyStatusSNEventHandler newDelegate)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = new global::GalriNor.IClozeEvents_SinkHelper();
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
        /// Matches on the KeyStatusSN delegate only, and the loop stops at the first match.
        /// </summary>
        public void remove_KeyStatusSN(global::GalriNor.IClozeEvents_KeyStatusSNEventHandler eventDelegate)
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
                        global::GalriNor.IClozeEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IClozeEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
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
        /// The cast fails at construction time if the object is not a connection point container.
        /// The lookup itself waits for the first add.
        /// </summary>
        public IClozeEvents_EventProvider(object objectToWrap)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectToWrap);
        }
        
        public void Dispose()
        {
            // The reflection call reaches this type's private Finalize. SuppressFinalize keeps the
            // GC from calling it again.
            typeof(IClozeEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class IBaseConnectionEvents_EventProvider : global::GalriNor.IBaseConnectionEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Relays base station events: online state, output, input and debug data. All four events
        /// share this one connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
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
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink per subscribed BaseOnLine handler, each with its own cookie.
        /// </summary>
        public void add_BaseOnLine(global::GalriNor.IBaseConnectionEvents_BaseOnLineEventHandler newDelegate)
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
                // Advise runs before the helper is listed, so a failed Advise leaves nothing to
                // clean up.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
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
                if ((m_aEventSinkHelpers != null))
                {
                    int intCount = m_aEventSinkHelpers.Count;
                    int intIndex = 0;
                    for (
                    ; (intIndex < intCount); 
                    intIndex = (intIndex + 1))
                    {
                        global::GalriNor.IBaseConnectionEvents_SinkHelper tempSinkHelper = ((global::GalriNor.IBaseConnectionEvents_SinkHelper)(m_aEventSinkHelpers[intIndex]));
                        if (((tempSinkHelper.m_BaseOnLineDelegate != null) 
                                    && tempSinkHelper.m_BaseOnLineDelegate.Equals(eventDelegate)))
                        {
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
                        if (((tempSinkHelper.m_OutputDataDelegate != null) 
                                    && tempSinkHelper.m_OutputDataDelegate.Equals(eventDelegate)))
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
                        if (((tempSinkHelper.m_InputDataDelegate != null) 
                                    && tempSinkHelper.m_InputDataDelegate.Equals(eventDelegate)))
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
                        if (((tempSinkHelper.m_DebugDateDelegate != null) 
                                    && tempSinkHelper.m_DebugDateDelegate.Equals(eventDelegate)))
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
        /// The cast throws if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first add.
        /// </summary>
        public IBaseConnectionEvents_EventProvider(object objectToWrap)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectToWrap);
        }
        
        public void Dispose()
        {
            // Through reflection this reaches the private Finalize of this type.
            // SuppressFinalize then keeps the GC from running it again.
            typeof(IBaseConnectionEvents_EventProvider).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
