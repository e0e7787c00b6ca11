/*
 * Receives calls through the IElectionEvents interface and forwards each one to its matching
 * delegate field, with one field per event method. A handler is attached by assigning its field. A
 * method whose field is null returns without doing anything, so that event is dropped. The integer
 * m_dwCookie sits beside the delegates, and this class only ever sets it to zero.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients see only
    /// the interfaces the class implements. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IElectionEvents_SinkHelper : IElectionEvents
    {
        /// <summary>
        /// These fields are public and default to null, and each event method reads exactly one of
        /// them.
        /// </summary>
        public IElectionEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IElectionEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        public IElectionEvents_ElectorEventHandler m_ElectorDelegate;
        public IElectionEvents_ReferrerEventHandler m_ReferrerDelegate;
        public IElectionEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public IElectionEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        public IElectionEvents_BallotesDownloadEventHandler m_BallotesDownloadDelegate;
        public IElectionEvents_BallotesDownloadSNEventHandler m_BallotesDownloadSNDelegate;
        /// <summary>
        /// The constructor sets this to zero, and nothing else in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes all four arguments through unchanged. If no handler is assigned, the call has no
        /// effect and raises no error.
        /// </summary>
        public void KeyStatus(string BaseTag, int KeyID, int CommitOK, string KeyValue)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(BaseTag, KeyID, CommitOK, KeyValue);
        }

        public void DataDownload(int KeyID, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_DataDownloadDelegate != null)
                this.m_DataDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
        }

        public void Elector(string BaseTag, int KeyID, int CommitOK, string KeyValue)
        {
            if (this.m_ElectorDelegate != null)
                this.m_ElectorDelegate(BaseTag, KeyID, CommitOK, KeyValue);
        }

        /// <summary>
        /// The only event with six arguments. They reach the handler in the same order they arrive.
        /// </summary>
        public void Referrer(string BaseTag, int KeyID, int CommitOK, int ReferrerID, string KeyValue, string ReferrerName)
        {
            if (this.m_ReferrerDelegate != null)
                this.m_ReferrerDelegate(BaseTag, KeyID, CommitOK, ReferrerID, KeyValue, ReferrerName);
        }

        /// <summary>
        /// The SN variants identify the key by a string instead of an int KeyID, and otherwise
        /// follow the same null-check-then-invoke pattern.
        /// </summary>
        public void KeyStatusSN(string BaseTag, string KeySN, int CommitOK, string KeyValue)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(BaseTag, KeySN, CommitOK, KeyValue);
        }

        public void DataDownloadSN(string KeySN, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_DataDownloadSNDelegate != null)
                this.m_DataDownloadSNDelegate(KeySN, DownloadStatus, DownloadInfo);
        }

        public void BallotesDownload(int KeyID, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_BallotesDownloadDelegate != null)
                this.m_BallotesDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
        }

        public void BallotesDownloadSN(string KeySN, int DownloadStatus, string DownloadInfo)
        {
            if (this.m_BallotesDownloadSNDelegate != null)
                this.m_BallotesDownloadSNDelegate(KeySN, DownloadStatus, DownloadInfo);
        }

        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a sink.
        /// </summary>
        internal IElectionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_DataDownloadDelegate = null;
            this.m_ElectorDelegate = null;
            this.m_ReferrerDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_DataDownloadSNDelegate = null;
            this.m_BallotesDownloadDelegate = null;
            this.m_BallotesDownloadSNDelegate = null;
        }
    }
}
