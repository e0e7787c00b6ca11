namespace GalriNor {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives rush-answer events from the keypad source and forwards each one to the matching
    /// delegate field; an event whose delegate is null is dropped without error.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRushAnswerEvents_SinkHelper : IRushAnswerEvents {

        public IRushAnswerEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IRushAnswerEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public IRushAnswerEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Starts at 0 and is not changed anywhere in this class, so any other value has to be
        /// assigned from outside it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check means unassigned handlers are skipped rather than throwing, and an
        /// exception from an assigned handler propagates back to the event source.
        /// </summary>
        public void KeyStatus(string a, int b, string c, double d) {
            if ((this.m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// Same as KeyStatus, except that the second argument arrives as a string rather than an
        /// int.
        /// </summary>
        public void KeyStatusSN(string a, string b, string c, double d) {
            if ((this.m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(a, b, c, d);
                return;
            }
        }

        public void BaseCmdStatus(string a, int b, int c) {
            if ((this.m_BaseCmdStatusDelegate != null)) {
                this.m_BaseCmdStatusDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks; every handler starts unassigned, and
        /// events are ignored until a delegate field is set.
        /// </summary>
        internal IRushAnswerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }

    /// <summary>
    /// Forwards homework events; each result or download event has an SN variant whose first
    /// argument is a string rather than an int.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IHomeworkEvents_SinkHelper : IHomeworkEvents {

        public IHomeworkEvents_HomeworkResultEventHandler m_HomeworkResultDelegate;

        public IHomeworkEvents_DataDownloadEventHandler m_DataDownloadDelegate;

        public IHomeworkEvents_HomeworkResultSNEventHandler m_HomeworkResultSNDelegate;

        public IHomeworkEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;

        public int m_dwCookie;

        /// <summary>
        /// The fourth argument is passed through as object and is not converted here.
        /// </summary>
        public void HomeworkResult(int a, int b, string c, object d) {
            if ((this.m_HomeworkResultDelegate != null)) {
                this.m_HomeworkResultDelegate(a, b, c, d);
                return;
            }
        }

        public void DataDownload(int a, int b, string c) {
            if ((this.m_DataDownloadDelegate != null)) {
                this.m_DataDownloadDelegate(a, b, c);
                return;
            }
        }

        public void HomeworkResultSN(string a, int b, string c, object d) {
            if ((this.m_HomeworkResultSNDelegate != null)) {
                this.m_HomeworkResultSNDelegate(a, b, c, d);
                return;
            }
        }

        public void DataDownloadSN(string a, int b, string c) {
            if ((this.m_DataDownloadSNDelegate != null)) {
                this.m_DataDownloadSNDelegate(a, b, c);
                return;
            }
        }

        internal IHomeworkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_HomeworkResultDelegate = null;
            this.m_DataDownloadDelegate = null;
            this.m_HomeworkResultSNDelegate = null;
            this.m_DataDownloadSNDelegate = null;
        }
    }

    /// <summary>
    /// Same layout and signatures as the rush-answer sink, but it implements the multiple-choice
    /// event interface, so the two are not interchangeable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IChoicesEvents_SinkHelper : IChoicesEvents {

        public IChoicesEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IChoicesEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public IChoicesEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        public int m_dwCookie;

        public void KeyStatus(string a, int b, string c, double d) {
            if ((this.m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(a, b, c, d);
                return;
            }
        }

        public void KeyStatusSN(string a, string b, string c, double d) {
            if ((this.m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(a, b, c, d);
                return;
            }
        }

        public void BaseCmdStatus(string a, int b, int c) {
            if ((this.m_BaseCmdStatusDelegate != null)) {
                this.m_BaseCmdStatusDelegate(a, b, c);
                return;
            }
        }

        internal IChoicesEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }
}
