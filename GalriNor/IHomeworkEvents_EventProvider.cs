/*
 * Bridges .NET event subscriptions to a COM object's connection point for the homework events. The
 * constructor only stores the object as a connection point container, and the first add calls
 * Init, which finds the connection point and creates the helper list. Each add then advises a new
 * IHomeworkEvents_SinkHelper carrying just that handler and keeps it in the list with its cookie.
 * Each remove unadvises the first matching helper, and removing the last one releases the
 * connection point so that a later add starts over. Adds, removes and the cleanup all lock on the
 * provider itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace GalriNor {
    internal sealed partial class IHomeworkEvents_EventProvider : IHomeworkEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, one per subscription; this list is null together with
        /// m_ConnectionPoint whenever the provider is not connected.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init() {
            IConnectionPoint tmp;
            // These 16 bytes form the interface ID passed to FindConnectionPoint; the source
            // object must expose a connection point for it.
            Guid g = new Guid(new byte[] { 0x42, 0xd6, 0x52, 0xe5, 0xf2, 0xb9, 0x6e, 0x43, 0x84, 0x26, 0xaf, 0x9f, 0xe4, 0x05, 0xc8, 0xf7 });
            // If the lookup throws, neither field is assigned, so the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_HomeworkResult(IHomeworkEvents_HomeworkResultEventHandler value) {
            try {
                // This is the same lock that the cleanup takes, so an add cannot interleave with a
                // remove or a dispose.
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Creating a fresh helper per subscription means that subscribing the same handler
                // twice yields two sinks, two cookies and two calls per event.
                IHomeworkEvents_SinkHelper helper = new IHomeworkEvents_SinkHelper();
                int cookie;
                // If Advise throws, the helper is never stored, and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is set only after Advise, so an event fired in that gap reaches a
                // helper whose field is still null and is dropped.
                helper.m_HomeworkResultDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_HomeworkResult(IHomeworkEvents_HomeworkResultEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                // Null means nothing was ever added or the last sink has already been removed, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IHomeworkEvents_SinkHelper helper = (IHomeworkEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Only helpers created for this event have this field set. Equals matches
                    // delegates with the same target and method, and only the first match is
                    // removed per call.
                    if (helper.m_HomeworkResultDelegate != null && helper.m_HomeworkResultDelegate.Equals(value)) {

                        // Breaking right after RemoveAt keeps the shifted indices and the stale
                        // _count from mattering.
                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // _count was read before RemoveAt. With two sinks it is 2 and the
                        // connection point stays open; removing the last sink sees 1, releases the
                        // point and clears both fields, so the next add calls Init.
                        if (_count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The remaining add and remove pairs repeat the HomeworkResult pattern and differ only in
        /// which helper delegate they fill or compare.
        /// </summary>
        public void add_DataDownload(IHomeworkEvents_DataDownloadEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IHomeworkEvents_SinkHelper helper = new IHomeworkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DataDownloadDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_DataDownload(IHomeworkEvents_DataDownloadEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IHomeworkEvents_SinkHelper helper = (IHomeworkEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_DataDownloadDelegate != null && helper.m_DataDownloadDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (_count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_HomeworkResultSN(IHomeworkEvents_HomeworkResultSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IHomeworkEvents_SinkHelper helper = new IHomeworkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HomeworkResultSNDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_HomeworkResultSN(IHomeworkEvents_HomeworkResultSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IHomeworkEvents_SinkHelper helper = (IHomeworkEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_HomeworkResultSNDelegate != null && helper.m_HomeworkResultSNDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (_count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_DataDownloadSN(IHomeworkEvents_DataDownloadSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IHomeworkEvents_SinkHelper helper = new IHomeworkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DataDownloadSNDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_DataDownloadSN(IHomeworkEvents_DataDownloadSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IHomeworkEvents_SinkHelper helper = (IHomeworkEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_DataDownloadSNDelegate != null && helper.m_DataDownloadSNDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (_count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The object must implement IConnectionPointContainer or the cast throws
        /// InvalidCastException; no connection is made until the first add.
        /// </summary>
        public IHomeworkEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        public void Dispose() {
            // Runs Finalize's locked cleanup first, and SuppressFinalize then tells the runtime
            // not to finalize this object later.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
