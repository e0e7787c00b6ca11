/*
 * Turns .NET event subscriptions on a COM object into connection-point advisories. Each add_
 * method makes a new IRequestEvents_SinkHelper that carries only its one delegate, advises it, and
 * lists it with its cookie. The connection point is found lazily by Init on the first add and
 * released when the last listed helper is removed. Init, the last removal and Finalize set or
 * clear m_ConnectionPoint and m_aEventSinkHelpers together. Every add_ and remove_ holds the
 * monitor on this object, the same lock Finalize takes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace GalriNor {
    internal sealed partial class IRequestEvents_EventProvider : IRequestEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once from the RCW in the constructor and never cleared; Init asks it for the
        /// connection point each time the provider reconnects.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per successful add, in subscription order; null before the first add and
        /// after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add_ methods test it to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only inside add_ while the lock is held. If FindConnectionPoint throws, the
        /// exception leaves add_ with both fields still null and no helper advised.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] { 0x44, 0x5e, 0x11, 0x7c, 0xc1, 0x3a, 0xc7, 0x4e, 0x82, 0x59, 0x31, 0x00, 0xba, 0xd6, 0xc6, 0xba });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // A new list is made on each reconnect, so helpers from an earlier connection are
            // never reused.
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_KeyStatus(IRequestEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Each subscription gets its own helper and cookie, so adding the same handler
                // twice advises twice and needs two removals.
                IRequestEvents_SinkHelper helper = new IRequestEvents_SinkHelper();
                int cookie;
                // Advise runs before the helper is listed, so if it throws nothing is recorded,
                // and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this delegate field is set, which lets remove_KeyStatus find the helper by
                // this field alone.
                helper.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_KeyStatus(IRequestEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                // Null means the provider never connected or has fully disconnected, so removing a
                // handler that was never added does nothing.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                // _count is taken before RemoveAt, and the loop breaks right after a removal, so
                // the shorter list is never indexed.
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Delegate.Equals compares target and method, so a separately created delegate
                    // for the same handler still matches; the first matching helper is the one
                    // removed.
                    if (helper.m_KeyStatusDelegate != null && helper.m_KeyStatusDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // A _count of 1 means the list has just become empty, so the connection
                        // point is released and both fields are nulled, and the next add calls
                        // Init again. Example: add A, add B, remove B (count 2, stays connected),
                        // remove A (count 1, disconnects).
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
        public void add_ChairControl(IRequestEvents_ChairControlEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IRequestEvents_SinkHelper helper = new IRequestEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChairControlDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_ChairControl(IRequestEvents_ChairControlEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Helpers made by the other add_ methods leave this field null and are
                    // skipped, so remove_ChairControl never removes a KeyStatus handler.
                    if (helper.m_ChairControlDelegate != null && helper.m_ChairControlDelegate.Equals(value)) {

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
        public void add_KeyStatusSN(IRequestEvents_KeyStatusSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IRequestEvents_SinkHelper helper = new IRequestEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_KeyStatusSN(IRequestEvents_KeyStatusSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_KeyStatusSNDelegate != null && helper.m_KeyStatusSNDelegate.Equals(value)) {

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
        public void add_ChairControlSN(IRequestEvents_ChairControlSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IRequestEvents_SinkHelper helper = new IRequestEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChairControlSNDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_ChairControlSN(IRequestEvents_ChairControlSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_ChairControlSNDelegate != null && helper.m_ChairControlSNDelegate.Equals(value)) {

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
        /// Does no COM work, because the connection point is looked up only on the first add. The
        /// cast throws InvalidCastException if RCWObj does not implement IConnectionPointContainer.
        /// </summary>
        public IRequestEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        /// <summary>
        /// Runs the Finalize cleanup, then calls SuppressFinalize so the runtime does not finalize
        /// the provider later.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
