/*
 * Receives calls on the IHomeworkEvents interface and forwards each one to the managed delegate
 * stored for that event, so one instance can carry a handler for any of the four events. A method
 * whose delegate field is null returns without doing anything, and the call is dropped.
 * ClassInterfaceType.None means COM sees only IHomeworkEvents, with no generated class interface.
 */
namespace GalriNor {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IHomeworkEvents_SinkHelper : IHomeworkEvents {

        /// <summary>
        /// Public, so the owner can assign a handler after creating the sink; the fields it does
        /// not assign stay null and their events are ignored.
        /// </summary>
        public IHomeworkEvents_HomeworkResultEventHandler m_HomeworkResultDelegate;

        public IHomeworkEvents_DataDownloadEventHandler m_DataDownloadDelegate;

        public IHomeworkEvents_HomeworkResultSNEventHandler m_HomeworkResultSNDelegate;

        public IHomeworkEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;

        /// <summary>
        /// Holds whatever cookie the owner stores after advising this sink; it is 0 until then.
        /// </summary>
        public int m_dwCookie;

        public void HomeworkResult(int KeyID, int HomeworkID, string KeyValue, object DataBuf) {
            if ((this.m_HomeworkResultDelegate != null)) {
                this.m_HomeworkResultDelegate(KeyID, HomeworkID, KeyValue, DataBuf);
                return;
            }
        }

        public void DataDownload(int KeyID, int DownloadStatus, string DownloadInfo) {
            if ((this.m_DataDownloadDelegate != null)) {
                this.m_DataDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
                return;
            }
        }

        public void HomeworkResultSN(string KeySN, int HomeworkID, string KeyValue, object DataBuf) {
            if ((this.m_HomeworkResultSNDelegate != null)) {
                this.m_HomeworkResultSNDelegate(KeySN, HomeworkID, KeyValue, DataBuf);
                return;
            }
        }

        public void DataDownloadSN(string KeySN, int DownloadStatus, string DownloadInfo) {
            if ((this.m_DataDownloadSNDelegate != null)) {
                this.m_DataDownloadSNDelegate(KeySN, DownloadStatus, DownloadInfo);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; every delegate starts null and the cookie
        /// 0.
        /// </summary>
        internal IHomeworkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_HomeworkResultDelegate = null;
            this.m_DataDownloadDelegate = null;
            this.m_HomeworkResultSNDelegate = null;
            this.m_DataDownloadSNDelegate = null;
        }
    }
}
