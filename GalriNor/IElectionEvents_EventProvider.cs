/*
 * Connects .NET event handlers to a COM object's outgoing event interface through the
 * connection-point protocol. Each add method lazily looks up the connection point on first use,
 * advises a new sink helper that holds only that handler, and keeps the helper and its cookie in a
 * list. Each remove method finds the first helper whose matching delegate field equals the
 * handler, unadvises it, and drops the connection point once the list becomes empty. All add and
 * remove calls lock on the provider instance, so subscription changes on one provider are
 * serialized.
 */
namespace GalriNor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Threading;

    internal sealed partial class IElectionEvents_EventProvider : IElectionEvents_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove; it is set and cleared together
        /// with m_aEventSinkHelpers, so both are null or both are set.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Supplied by the constructor and used only by Init to look up the connection point; it is
        /// never released here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Interface ID of the outgoing event interface passed to FindConnectionPoint; it is
        /// static, so every provider instance looks up the same interface.
        /// </summary>
        private static Guid _uuid = new Guid(new byte[] { 0x39, 0xd0, 0x6f, 0xa7, 0xe4, 0xc1, 0x6a, 0x48, 0x97, 0xb7, 0xec, 0x15, 0xda, 0xc7, 0xb4, 0xcd });
        
        // Methods
        public void add_BallotesDownload(IElectionEvents_BallotesDownloadEventHandler handler)
        {
            // Each subscription gets its own sink helper and its own Advise connection, so three
            // handlers mean three connections and three cookies.
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                // The lock is the provider itself and is held across Init and Advise, so two
                // threads adding at once cannot both run Init.
                Monitor.Enter(this);
                // A null connection point means either no add has run yet or the last handler was
                // removed; in both cases Init rebuilds the point and a fresh list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the COM source and returns a cookie; Unadvise
                // later needs exactly this cookie. If Advise throws, the helper never reaches the
                // list, although Init's state stays set.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is set and the others stay null, which is how
                // the remove methods tell which event a helper belongs to.
                helper.m_BallotesDownloadDelegate = handler;
                // Keeping the helper in the list lets the remove methods find its cookie and keeps
                // it referenced while it is advised.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription does not leave
                // the provider locked.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_BallotesDownload; only the delegate field differs, so a handler added
        /// here is found only by remove_BallotesDownloadSN.
        /// </summary>
        public void add_BallotesDownloadSN(IElectionEvents_BallotesDownloadSNEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BallotesDownloadSNDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence. For example, the first call after construction finds no connection
        /// point and runs Init, and a second call reuses that point and only advises another
        /// helper.
        /// </summary>
        public void add_DataDownload(IElectionEvents_DataDownloadEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DataDownloadDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence, storing the handler in the DataDownloadSN field; a null handler is
        /// still advised but can never be removed, because the remove methods skip null fields.
        /// </summary>
        public void add_DataDownloadSN(IElectionEvents_DataDownloadSNEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DataDownloadSNDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence for the Elector event; it shares the lock, the connection point and
        /// the helper list with every other event of this provider.
        /// </summary>
        public void add_Elector(IElectionEvents_ElectorEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ElectorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence for the KeyStatus event.
        /// </summary>
        public void add_KeyStatus(IElectionEvents_KeyStatusEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence for the KeyStatusSN event.
        /// </summary>
        public void add_KeyStatusSN(IElectionEvents_KeyStatusSNEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusSNDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence for the Referrer event.
        /// </summary>
        public void add_Referrer(IElectionEvents_ReferrerEventHandler handler)
        {
            IElectionEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IElectionEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReferrerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the type's Finalize logic directly and then tells the garbage collector not to run
        /// the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Only reached from an add method while the lock is held and the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // FindConnectionPoint takes the ID by ref, so a local copy is passed and the static
            // field is not exposed to the call.
            Guid uuid = _uuid;
            // A failure result from the container surfaces as an exception, and in that case
            // neither field below is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out point);
            this.m_ConnectionPoint = point;
            // A new empty list is created each time a connection point is obtained, which replaces
            // the null left by the last removal.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The cast requires the container to implement IConnectionPointContainer and otherwise
        /// throws. A null container passes the cast, and the first add then fails inside Init.
        /// </summary>
        public IElectionEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// If the handler is not found, or nothing is subscribed, the call does nothing.
        /// </summary>
        public void remove_BallotesDownload(IElectionEvents_BallotesDownloadEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                // A null list means no connection point is held, so there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before the loop. The loop breaks right after RemoveAt, so
                    // it never reads past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares the target and the method, so a new delegate
                        // built from the same method on the same object also matches. Helpers for
                        // other events have this field null and are skipped.
                        if ((helper.m_BallotesDownloadDelegate != null) && helper.m_BallotesDownloadDelegate.Equals(handler))
                        {
                            // Only the first match is removed; a handler added twice needs two
                            // remove calls.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie that the add method stored, so the COM source drops
                            // exactly this helper's connection.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count is the size before removal, so 1 means the list is now
                            // empty. With two subscribers the count is 2 and the connection stays;
                            // the next removal sees 1 and releases it.
                            if (count <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Setting both fields to null afterwards makes the next add
                                // run Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence, matching the BallotesDownloadSN field only.
        /// </summary>
        public void remove_BallotesDownloadSN(IElectionEvents_BallotesDownloadSNEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_BallotesDownloadSNDelegate != null) && helper.m_BallotesDownloadSNDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for DataDownload; the helper leaves the list before Unadvise runs,
        /// so if Unadvise throws, the helper is already gone from the list.
        /// </summary>
        public void remove_DataDownload(IElectionEvents_DataDownloadEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DataDownloadDelegate != null) && helper.m_DataDownloadDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for DataDownloadSN.
        /// </summary>
        public void remove_DataDownloadSN(IElectionEvents_DataDownloadSNEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DataDownloadSNDelegate != null) && helper.m_DataDownloadSNDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for Elector; when the list empties, the shared connection point is
        /// released for all events of this provider.
        /// </summary>
        public void remove_Elector(IElectionEvents_ElectorEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ElectorDelegate != null) && helper.m_ElectorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for KeyStatus.
        /// </summary>
        public void remove_KeyStatus(IElectionEvents_KeyStatusEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyStatusDelegate != null) && helper.m_KeyStatusDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for KeyStatusSN.
        /// </summary>
        public void remove_KeyStatusSN(IElectionEvents_KeyStatusSNEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyStatusSNDelegate != null) && helper.m_KeyStatusSNDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal sequence for Referrer; like every remove, it holds the provider lock so it
        /// cannot interleave with an add.
        /// </summary>
        public void remove_Referrer(IElectionEvents_ReferrerEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElectionEvents_SinkHelper helper = (IElectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ReferrerDelegate != null) && helper.m_ReferrerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Always releases the lock, even if Unadvise or ReleaseComObject throws.
                Monitor.Exit(this);
            }
        }
    }
}
