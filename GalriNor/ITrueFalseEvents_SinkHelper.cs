/*
 * Receives ITrueFalseEvents calls from COM and passes each one to the matching delegate field; the
 * event provider reads m_dwCookie from each listed helper to unadvise it.
 */
#pragma warning disable CS0108, CS1591

namespace GalriNor {
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// helper only through ITrueFalseEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ITrueFalseEvents_SinkHelper : ITrueFalseEvents {

        public ITrueFalseEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public ITrueFalseEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        /// <summary>
        /// Starts at 0; the provider's Finalize hands it to EventProviderCleanup.Disconnect to
        /// unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(
                    string bstrKey, 
                    int iKeyStatus, 
                    string bstrSN, 
                    double dwTimeStamp) {
            // A call for an event whose delegate is null is dropped without error.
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

        internal ITrueFalseEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }
}
