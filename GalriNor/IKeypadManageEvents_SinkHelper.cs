namespace GalriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object handed to the COM event source; each interface method forwards to one public
    /// delegate field, and a method whose field is null returns without doing anything.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IKeypadManageEvents_SinkHelper : IKeypadManageEvents
    {
        /// <summary>
        /// Each field holds at most one handler list; combine delegates here to fan one event out
        /// to several listeners.
        /// </summary>
        public IKeypadManageEvents_KeyConfigEventHandler m_KeyConfigDelegate;
        public IKeypadManageEvents_KeyModelInfoEventHandler m_KeyModelInfoDelegate;
        public IKeypadManageEvents_KeyCommTestEventHandler m_KeyCommTestDelegate;
        public IKeypadManageEvents_KeyConfigMatchModeEventHandler m_KeyConfigMatchModeDelegate;
        public IKeypadManageEvents_KeyStudentNameEventHandler m_KeyStudentNameDelegate;
        public IKeypadManageEvents_KeyStudentIDEventHandler m_KeyStudentIDDelegate;
        public IKeypadManageEvents_KeyModelInfoExEventHandler m_KeyModelInfoExDelegate;

        /// <summary>
        /// Connection cookie from the connection point's Advise, starting at zero; the same value
        /// is needed to Unadvise this sink later.
        /// </summary>
        public int m_dwCookie;

        public void KeyConfig(int a, int b)
        {
            // The field is read twice, so clearing it on another thread between the check and the
            // call can throw NullReferenceException.
            if (this.m_KeyConfigDelegate != null)
            {
                // Exceptions thrown by the handler pass back into the COM event source that raised
                // the event.
                this.m_KeyConfigDelegate(a, b);
                return;
            }
        }

        public void KeyModelInfo(int a, int b, int c, int d, string e)
        {
            if (this.m_KeyModelInfoDelegate != null)
            {
                this.m_KeyModelInfoDelegate(a, b, c, d, e);
                return;
            }
        }

        public void KeyCommTest(int a, int b, int c, int d, int e)
        {
            if (this.m_KeyCommTestDelegate != null)
            {
                this.m_KeyCommTestDelegate(a, b, c, d, e);
                return;
            }
        }

        public void KeyConfigMatchMode(int a, int b, int c)
        {
            if (this.m_KeyConfigMatchModeDelegate != null)
            {
                this.m_KeyConfigMatchModeDelegate(a, b, c);
                return;
            }
        }

        public void KeyStudentName(int a, string b)
        {
            if (this.m_KeyStudentNameDelegate != null)
            {
                this.m_KeyStudentNameDelegate(a, b);
                return;
            }
        }

        public void KeyStudentID(int a, string b)
        {
            if (this.m_KeyStudentIDDelegate != null)
            {
                this.m_KeyStudentIDDelegate(a, b);
                return;
            }
        }

        public void KeyModelInfoEx(int a, int b, string c, string d, string e)
        {
            if (this.m_KeyModelInfoExDelegate != null)
            {
                this.m_KeyModelInfoExDelegate(a, b, c, d, e);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create and register the sink; every handler
        /// starts out null and the cookie at zero.
        /// </summary>
        internal IKeypadManageEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyConfigDelegate = null;
            this.m_KeyModelInfoDelegate = null;
            this.m_KeyCommTestDelegate = null;
            this.m_KeyConfigMatchModeDelegate = null;
            this.m_KeyStudentNameDelegate = null;
            this.m_KeyStudentIDDelegate = null;
            this.m_KeyModelInfoExDelegate = null;
        }
    }
}
