namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Same forwarding pattern for IElectionEvents: eight events, each with its own delegate field,
    /// each silently ignored while that field is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IElectionEvents_SinkHelper : IElectionEvents
    {
        /// <summary>
        /// The fields are public and read each time an event fires, so setting or clearing one
        /// takes effect from the next callback of that event.
        /// </summary>
        public IElectionEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IElectionEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        public IElectionEvents_ElectorEventHandler m_ElectorDelegate;
        public IElectionEvents_ReferrerEventHandler m_ReferrerDelegate;
        public IElectionEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public IElectionEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        public IElectionEvents_BallotesDownloadEventHandler m_BallotesDownloadDelegate;
        public IElectionEvents_BallotesDownloadSNEventHandler m_BallotesDownloadSNDelegate;
        public int m_dwCookie;

        public void KeyStatus(string a, int b, int c, string d)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(a, b, c, d);
        }

        public void DataDownload(int a, int b, string c)
        {
            if (this.m_DataDownloadDelegate != null)
                this.m_DataDownloadDelegate(a, b, c);
        }

        public void Elector(string a, int b, int c, string d)
        {
            if (this.m_ElectorDelegate != null)
                this.m_ElectorDelegate(a, b, c, d);
        }

        /// <summary>
        /// Arguments pass through unchanged and in the same order; a new handler must keep this
        /// six-argument signature.
        /// </summary>
        public void Referrer(string a, int b, int c, int d, string e, string f)
        {
            if (this.m_ReferrerDelegate != null)
                this.m_ReferrerDelegate(a, b, c, d, e, f);
        }

        public void KeyStatusSN(string a, string b, int c, string d)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(a, b, c, d);
        }

        public void DataDownloadSN(string a, int b, string c)
        {
            if (this.m_DataDownloadSNDelegate != null)
                this.m_DataDownloadSNDelegate(a, b, c);
        }

        public void BallotesDownload(int a, int b, string c)
        {
            if (this.m_BallotesDownloadDelegate != null)
                this.m_BallotesDownloadDelegate(a, b, c);
        }

        public void BallotesDownloadSN(string a, int b, string c)
        {
            if (this.m_BallotesDownloadSNDelegate != null)
                this.m_BallotesDownloadSNDelegate(a, b, c);
        }

        /// <summary>
        /// Every delegate starts null, so no event reaches the host until a handler is assigned.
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
