namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Receives COM event callbacks for IGradeEvents and forwards each one to the delegate stored
    /// for it; a callback whose delegate is null is dropped without error.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGradeEvents_SinkHelper : IGradeEvents
    {
        public IGradeEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IGradeEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        /// <summary>
        /// Starts at zero; the value itself is only stored here, and no shown code reads it.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(string a, int b, string c)
        {
            // The null check lets the component fire events the host never subscribed to; without
            // it an unsubscribed event would throw inside the callback and the exception would
            // surface on the COM side.
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(a, b, c);
        }

        public void KeyStatusSN(string a, string b, string c, double d)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(a, b, c, d);
        }

        /// <summary>
        /// Internal, so instances can only be created inside this assembly.
        /// </summary>
        internal IGradeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }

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

    /// <summary>
    /// Same forwarding pattern for IHardwareMonitorEvents; the double arguments are passed on with
    /// no conversion or range check.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IHardwareMonitorEvents_SinkHelper : IHardwareMonitorEvents
    {
        public IHardwareMonitorEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IHardwareMonitorEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public int m_dwCookie;

        public void KeyStatus(string a, int b, int c, int d, double e, int f)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(a, b, c, d, e, f);
        }

        public void KeyStatusSN(string a, string b, int c, int d, double e, int f, double g)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(a, b, c, d, e, f, g);
        }

        internal IHardwareMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }
}
