/*
 * Turns COM keypad-management callbacks into .NET delegate calls: each IKeypadManageEvents method
 * calls its matching public delegate field with unchanged arguments, or does nothing if that field
 * is null. Handlers are attached by assigning the fields, and an integer cookie is kept for the
 * code that registers the sink.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the examination sink, COM sees only IKeypadManageEvents and the type is hidden in
    /// type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IKeypadManageEvents_SinkHelper : IKeypadManageEvents
    {
        /// <summary>
        /// One delegate per event method; any field left null makes its event a no-op.
        /// </summary>
        public IKeypadManageEvents_KeyConfigEventHandler m_KeyConfigDelegate;
        public IKeypadManageEvents_KeyModelInfoEventHandler m_KeyModelInfoDelegate;
        public IKeypadManageEvents_KeyCommTestEventHandler m_KeyCommTestDelegate;
        public IKeypadManageEvents_KeyConfigMatchModeEventHandler m_KeyConfigMatchModeDelegate;
        public IKeypadManageEvents_KeyStudentNameEventHandler m_KeyStudentNameDelegate;
        public IKeypadManageEvents_KeyStudentIDEventHandler m_KeyStudentIDDelegate;
        public IKeypadManageEvents_KeyModelInfoExEventHandler m_KeyModelInfoExDelegate;

        /// <summary>
        /// Initialized to zero and unused inside this class.
        /// </summary>
        public int m_dwCookie;

        public void KeyConfig(int KeyID, int OffTime)
        {
            if (this.m_KeyConfigDelegate != null)
            {
                this.m_KeyConfigDelegate(KeyID, OffTime);
                return;
            }
        }

        public void KeyModelInfo(int KeyID, int HModel, int HVer, int SVer, string HSerial)
        {
            if (this.m_KeyModelInfoDelegate != null)
            {
                this.m_KeyModelInfoDelegate(KeyID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// SendTimes, ReceiveTimes and both RSSI values reach the handler unchanged in this order.
        /// </summary>
        public void KeyCommTest(int KeyID, int SendTimes, int ReceiveTimes, int BaseRSSI, int KeyRSSI)
        {
            if (this.m_KeyCommTestDelegate != null)
            {
                this.m_KeyCommTestDelegate(KeyID, SendTimes, ReceiveTimes, BaseRSSI, KeyRSSI);
                return;
            }
        }

        public void KeyConfigMatchMode(int KeyID, int OffTime, int MatchMode)
        {
            if (this.m_KeyConfigMatchModeDelegate != null)
            {
                this.m_KeyConfigMatchModeDelegate(KeyID, OffTime, MatchMode);
                return;
            }
        }

        public void KeyStudentName(int KeyID, string StudentName)
        {
            if (this.m_KeyStudentNameDelegate != null)
            {
                this.m_KeyStudentNameDelegate(KeyID, StudentName);
                return;
            }
        }

        public void KeyStudentID(int KeyID, string StudentID)
        {
            if (this.m_KeyStudentIDDelegate != null)
            {
                this.m_KeyStudentIDDelegate(KeyID, StudentID);
                return;
            }
        }

        /// <summary>
        /// Unlike KeyModelInfo, HVer and SVer are strings here, so handlers for the two events
        /// cannot share one signature.
        /// </summary>
        public void KeyModelInfoEx(int KeyID, int HModel, string HVer, string SVer, string HSerial)
        {
            if (this.m_KeyModelInfoExDelegate != null)
            {
                this.m_KeyModelInfoExDelegate(KeyID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// Every field is explicitly cleared, so no event reaches managed code until a handler is
        /// assigned.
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
