/*
 * Connects .NET handlers for two key-status events to a COM object's outgoing event interface
 * through its connection point. An add lazily finds the connection point, advises a new sink
 * helper holding only that handler, and stores the helper with its cookie. A remove unadvises the
 * first matching helper and releases the connection point when none remain. Both operations lock
 * on the provider instance.
 */
namespace GalriNor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Threading;
    
    internal sealed partial class IGradeEvents_EventProvider : IGradeEvents_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove, always in step with
        /// m_aEventSinkHelpers.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Interface ID passed to FindConnectionPoint; it is shared by all instances.
        /// </summary>
        private static Guid _uuid = new Guid(new byte[] { 0xf1, 0xc6, 0xc7, 0x27, 0x72, 0x48, 0x1a, 0x4f, 0xbd, 0xfb, 0xa9, 0xd6, 0, 0x67, 0x2f, 0x94 });
        
        // Methods
        public void add_KeyStatus(IGradeEvents_KeyStatusEventHandler handler)
        {
            // Each add makes a separate helper and Advise connection, so one handler added twice
            // yields two cookies.
            IGradeEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IGradeEvents_SinkHelper();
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
        /// Same as add_KeyStatus but fills the KeyStatusSN field, which is the only field
        /// remove_KeyStatusSN matches.
        /// </summary>
        public void add_KeyStatusSN(IGradeEvents_KeyStatusSNEventHandler handler)
        {
            IGradeEvents_SinkHelper helper;
            int cookie;
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IGradeEvents_SinkHelper();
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
        /// Runs Finalize directly, then stops the garbage collector from finalizing this object
        /// again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Called under the lock when no connection point is held. If lookup throws, both fields
        /// stay null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid uuid = _uuid;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The container must implement IConnectionPointContainer or the cast throws.
        /// </summary>
        public IGradeEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// Removes the first helper whose KeyStatus delegate equals the handler. A count of 1
        /// before removal means the list is now empty, so the connection point is released and the
        /// next add calls Init again.
        /// </summary>
        public void remove_KeyStatus(IGradeEvents_KeyStatusEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IGradeEvents_SinkHelper helper = (IGradeEvents_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// Same as remove_KeyStatus for the KeyStatusSN field; null handlers never match, and an
        /// unknown handler leaves everything unchanged.
        /// </summary>
        public void remove_KeyStatusSN(IGradeEvents_KeyStatusSNEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IGradeEvents_SinkHelper helper = (IGradeEvents_SinkHelper) this.m_aEventSinkHelpers[i];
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
    }
}
