/*
 * Receives the INumberEvents calls a COM event source makes and forwards each one to the managed
 * delegate held in the matching public field. A call whose field is null does nothing. m_dwCookie
 * holds a value for whoever advised the helper.
 */
#pragma warning disable CS0108, CS1591

namespace GalriNor {
    /// <summary>
    /// FHidden keeps the class out of type-library browsing, and ClassInterfaceType.None gives COM
    /// no class interface, so callers reach it only through INumberEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class INumberEvents_SinkHelper : INumberEvents {

        public INumberEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public INumberEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public INumberEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Stays 0 until whoever advises the helper stores the cookie that Advise returned;
        /// Unadvise needs that cookie later.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(
                    string bstrKey, 
                    int iKeyStatus, 
                    string bstrSN, 
                    double dwTimeStamp) {
            // A null field means no handler was attached for this event, so the call is dropped
            // instead of throwing.
            if ((m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(bstrKey, iKeyStatus, bstrSN, dwTimeStamp);
            }
        }

        public void KeyStatusSN(
                    string bstrMachineSN, 
                    string bstrKey, 
                    string bstrKeySN, 
                    double dwTimeStamp) {
            if ((m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(bstrMachineSN, bstrKey, bstrKeySN, dwTimeStamp);
            }
        }

        public void BaseCmdStatus(
                    string bstrSN, 
                    int iStatus, 
                    int iReason) {
            if ((m_BaseCmdStatusDelegate != null)) {
                this.m_BaseCmdStatusDelegate(bstrSN, iStatus, iReason);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers, and every delegate starts
        /// unset.
        /// </summary>
        internal INumberEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }
}
