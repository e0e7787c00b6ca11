/*
 * Connects the three IRushAnswerEvents events of a COM object to managed handlers through one
 * connection point. Each add_ method advises a new IRushAnswerEvents_SinkHelper that holds only
 * its own delegate. Each remove_ method unadvises the first helper whose matching field equals the
 * handler. The first add looks up the connection point, the removal of the last helper releases
 * it, and Dispose runs the same teardown through Finalize. All of these run under the lock on this
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace GalriNor {
    internal sealed partial class IRushAnswerEvents_EventProvider : IRushAnswerEvents_Event, System.IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Lists the advised helpers with their cookies. It is null whenever no connection is open,
        /// and remove_ methods treat that as nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs from add_ under the lock. If FindConnectionPoint throws, both fields stay null and
        /// the exception leaves add_.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            // FindConnectionPoint takes this identifier by ref to select the source interface's
            // connection point.
            Guid g = new Guid(new byte[] { 0x84, 0x49, 0x7c, 0x64, 0x5f, 0xea, 0xee, 0x4d, 0x9c, 0x76, 0x3b, 0x0d, 0xbf, 0xaa, 0x2e, 0x55 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_KeyStatus(IRushAnswerEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // A helper per subscription means the same handler added twice gets two cookies
                // and needs two removals.
                IRushAnswerEvents_SinkHelper helper = new IRushAnswerEvents_SinkHelper();
                int cookie;
                // If Advise throws, the helper is never listed and the lock is still released in
                // finally.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_KeyStatus(IRushAnswerEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRushAnswerEvents_SinkHelper helper = (IRushAnswerEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Equals compares target and method, so an equal delegate built separately
                    // still matches, and the loop removes only the first match.
                    if (helper.m_KeyStatusDelegate != null && helper.m_KeyStatusDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        // The cookie saved at add time identifies which advisory the connection
                        // point drops.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // _count is the size before RemoveAt, so 1 means no helpers remain. The
                        // provider then releases the connection point and nulls both fields, so a
                        // later add reconnects through Init.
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
        public void add_KeyStatusSN(IRushAnswerEvents_KeyStatusSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IRushAnswerEvents_SinkHelper helper = new IRushAnswerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusSNDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_KeyStatusSN(IRushAnswerEvents_KeyStatusSNEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRushAnswerEvents_SinkHelper helper = (IRushAnswerEvents_SinkHelper)m_aEventSinkHelpers[_index];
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
        public void add_BaseCmdStatus(IRushAnswerEvents_BaseCmdStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IRushAnswerEvents_SinkHelper helper = new IRushAnswerEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BaseCmdStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_BaseCmdStatus(IRushAnswerEvents_BaseCmdStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRushAnswerEvents_SinkHelper helper = (IRushAnswerEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Only helpers from add_BaseCmdStatus set this field, so handlers added for
                    // the key events never match here.
                    if (helper.m_BaseCmdStatusDelegate != null && helper.m_BaseCmdStatusDelegate.Equals(value)) {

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
        /// Only stores the container; the cast throws InvalidCastException when RCWObj is not an
        /// IConnectionPointContainer.
        /// </summary>
        public IRushAnswerEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        /// <summary>
        /// Disconnects through Finalize, then SuppressFinalize so the runtime skips finalizing this
        /// provider.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
