using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace GalriNor {
    internal sealed partial class IRequestEvents_EventProvider : IRequestEvents_Event, System.IDisposable {
        /// <summary>
        /// Connects the COM connection-point protocol to .NET event accessors for the request
        /// events. Each handler gets its own sink helper and its own Advise cookie. The connection
        /// point is looked up on the first add and released when the last handler is removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add, and set back to null when the last handler is removed. The
        /// remove methods treat null as nothing registered.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null. The GUID picks the
        /// source interface whose connection point every handler of this class shares.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] { 0x44, 0x5e, 0x11, 0x7c, 0xc1, 0x3a, 0xc7, 0x4e, 0x82, 0x59, 0x31, 0x00, 0xba, 0xd6, 0xc6, 0xba });
            // This throws if the container does not expose the interface. m_ConnectionPoint then
            // stays null, so the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // The list is created only together with the connection point, so both are null or
            // both are set.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Locking on this serialises adds and removes of every event kind, since they all share
        /// one list and one connection point.
        /// </summary>
        public void add_KeyStatus(IRequestEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // A new helper is made per call, so adding the same delegate twice advises twice
                // and needs two removes.
                IRequestEvents_SinkHelper helper = new IRequestEvents_SinkHelper();
                int cookie;
                // Advise runs before the helper joins the list. If it throws, the list never holds
                // a helper without a cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                // Unadvise accepts only this cookie, so it has to stay with the helper.
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one registration, the first helper whose delegate equals value. An
        /// unknown or null value changes nothing.
        /// </summary>
        public void remove_KeyStatus(IRequestEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                // Nothing has been added yet, or the last handler is already gone.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    // Helpers made for other event kinds leave this field null, and the null check
                    // skips them. Delegate Equals compares target and method, so a new delegate
                    // for the same method on the same object still matches.
                    if (helper.m_KeyStatusDelegate != null && helper.m_KeyStatusDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // _count was read before RemoveAt, so 1 means the list is now empty. The
                        // loop breaks right after, so the stale count is never used as a bound.
                        if (_count == 1) {
                            // Releasing the connection point and nulling both fields resets the
                            // provider to its starting state. The next add runs Init again.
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
        /// Same steps as add_KeyStatus, storing the handler in the chair-control field of its own
        /// helper.
        /// </summary>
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
        /// <summary>
        /// Same matching and teardown as remove_KeyStatus, comparing only the chair-control field.
        /// </summary>
        public void remove_ChairControl(IRequestEvents_ChairControlEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRequestEvents_SinkHelper helper = (IRequestEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_ChairControlDelegate != null && helper.m_ChairControlDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With two handlers of different kinds, removing one leaves count 1 in the
                        // list, so the connection point stays alive for the other.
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
        /// Same steps as add_KeyStatus for the KeyStatusSN event.
        /// </summary>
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
        /// <summary>
        /// Same as remove_KeyStatus, comparing only the KeyStatusSN field.
        /// </summary>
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
        /// <summary>
        /// Same steps as add_KeyStatus for the ChairControlSN event.
        /// </summary>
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
        /// <summary>
        /// Same as remove_KeyStatus, comparing only the ChairControlSN field.
        /// </summary>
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
        /// Only stores the container. The cast throws InvalidCastException if RCWObj is not a
        /// connection point container. No COM call is made until the first handler is added.
        /// </summary>
        public IRequestEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        /// <summary>
        /// SuppressFinalize after the explicit call keeps the finalizer from running a second time
        /// for this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace GalriNor {
    internal sealed partial class IRushAnswerEvents_EventProvider : IRushAnswerEvents_Event, System.IDisposable {
        /// <summary>
        /// Same scheme as the request provider, for the IRushAnswerEvents events. Its three event
        /// kinds share one connection point, one helper list and one lock.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the lock while m_ConnectionPoint is null. The GUID picks the source
        /// interface for these events.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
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
                // One helper and one cookie per call, so duplicate adds need matching removes.
                IRushAnswerEvents_SinkHelper helper = new IRushAnswerEvents_SinkHelper();
                int cookie;
                // Advise comes before the list add, so a failed Advise leaves no helper without a
                // cookie in the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first helper whose KeyStatus delegate equals value. Unknown handlers
        /// are ignored.
        /// </summary>
        public void remove_KeyStatus(IRushAnswerEvents_KeyStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRushAnswerEvents_SinkHelper helper = (IRushAnswerEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_KeyStatusDelegate != null && helper.m_KeyStatusDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count was read before removal, so 1 means this was the last handler
                        // of any kind.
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
        /// Same steps as add_KeyStatus for the KeyStatusSN event.
        /// </summary>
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
        /// <summary>
        /// Same as remove_KeyStatus, comparing only the KeyStatusSN field.
        /// </summary>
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
        /// <summary>
        /// Same steps as add_KeyStatus for base command status events.
        /// </summary>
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
        /// <summary>
        /// Same as remove_KeyStatus, comparing only the BaseCmdStatus field.
        /// </summary>
        public void remove_BaseCmdStatus(IRushAnswerEvents_BaseCmdStatusEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IRushAnswerEvents_SinkHelper helper = (IRushAnswerEvents_SinkHelper)m_aEventSinkHelpers[_index];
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
        /// Only casts and stores the container. The connection point is not looked up until the
        /// first add.
        /// </summary>
        public IRushAnswerEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        /// <summary>
        /// SuppressFinalize after the explicit call prevents a second run by the finalizer.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace GalriNor {
    internal sealed partial class IHomeworkEvents_EventProvider : IHomeworkEvents_Event, System.IDisposable {
        /// <summary>
        /// Same scheme for the homework events. Result, download and their SN forms share one
        /// connection point, one helper list and one lock.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the lock while m_ConnectionPoint is null. The GUID picks the homework
        /// source interface.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] { 0x42, 0xd6, 0x52, 0xe5, 0xf2, 0xb9, 0x6e, 0x43, 0x84, 0x26, 0xaf, 0x9f, 0xe4, 0x05, 0xc8, 0xf7 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_HomeworkResult(IHomeworkEvents_HomeworkResultEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Each add advises a separate helper, so every registration costs one cookie and
                // needs its own remove.
                IHomeworkEvents_SinkHelper helper = new IHomeworkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HomeworkResultDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first helper whose HomeworkResult delegate equals value. A null or
        /// unknown value changes nothing.
        /// </summary>
        public void remove_HomeworkResult(IHomeworkEvents_HomeworkResultEventHandler value) {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int _count = m_aEventSinkHelpers.Count;
                for (int _index = 0; _index < _count; _index++) {
                    IHomeworkEvents_SinkHelper helper = (IHomeworkEvents_SinkHelper)m_aEventSinkHelpers[_index];
                    if (helper.m_HomeworkResultDelegate != null && helper.m_HomeworkResultDelegate.Equals(value)) {

                        m_aEventSinkHelpers.RemoveAt(_index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count was taken before RemoveAt, so 1 means the list just became
                        // empty and the connection point can be released.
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
        /// Same steps as add_HomeworkResult for the DataDownload event.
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
        /// <summary>
        /// Same as remove_HomeworkResult, comparing only the DataDownload field.
        /// </summary>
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
        /// <summary>
        /// Same steps as add_HomeworkResult for the HomeworkResultSN event.
        /// </summary>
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
        /// <summary>
        /// Same as remove_HomeworkResult, comparing only the HomeworkResultSN field.
        /// </summary>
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
        /// <summary>
        /// Same steps as add_HomeworkResult for the DataDownloadSN event.
        /// </summary>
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
        /// <summary>
        /// Same as remove_HomeworkResult, comparing only the DataDownloadSN field.
        /// </summary>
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
        /// Only casts and stores the container. An InvalidCastException here means RCWObj is not a
        /// connection point container.
        /// </summary>
        public IHomeworkEvents_EventProvider(Object RCWObj) {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }
        /// <summary>
        /// SuppressFinalize after the explicit call keeps the finalizer from running again.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
