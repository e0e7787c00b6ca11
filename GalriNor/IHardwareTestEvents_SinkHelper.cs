#pragma warning disable CS0108, CS1591

namespace GalriNor {
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, so no extra
    /// class interface is produced.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IHardwareTestEvents_SinkHelper : IHardwareTestEvents {

        /// <summary>
        /// Each delegate field is public so an event provider can fill it; a null field means the
        /// matching event is ignored on this helper.
        /// </summary>
        public IHardwareTestEvents_KeyTestStatusEventHandler m_KeyTestStatusDelegate;

        public IHardwareTestEvents_KeyMonitorStatusEventHandler m_KeyMonitorStatusDelegate;

        public IHardwareTestEvents_KeyTestStatusSNEventHandler m_KeyTestStatusSNDelegate;

        public IHardwareTestEvents_KeyMonitorStatusSNEventHandler m_KeyMonitorStatusSNDelegate;

        public IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler m_KeyMonitorStatusIDAndSNDelegate;

        /// <summary>
        /// Cookie from the connection point's Advise call, 0 until set; the provider's Finalize
        /// reads it to unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        public void KeyTestStatus(
                    string bstrSN, 
                    int iStatus, 
                    string bstrKeyset) {
            // A multicast delegate here runs each of its handlers in turn, and an exception thrown
            // by a handler travels back toward the COM caller.
            if ((m_KeyTestStatusDelegate != null)) {
                this.m_KeyTestStatusDelegate(bstrSN, iStatus, bstrKeyset);
            }
        }

        public void KeyMonitorStatus(
                    string BaseTag, 
                    int KeyID, 
                    int InputStatus, 
                    int ChargeStatus, 
                    double BatteryVoltage, 
                    int RfIntensity) {
            if ((m_KeyMonitorStatusDelegate != null)) {
                this.m_KeyMonitorStatusDelegate(BaseTag, KeyID, InputStatus, ChargeStatus, BatteryVoltage, RfIntensity);
            }
        }

        public void KeyTestStatusSN(
                    string bstrKeySN, 
                    string bstrMachineSN, 
                    string bstrKeyset, 
                    double dwTimeStamp) {
            if ((m_KeyTestStatusSNDelegate != null)) {
                this.m_KeyTestStatusSNDelegate(bstrKeySN, bstrMachineSN, bstrKeyset, dwTimeStamp);
            }
        }

        public void KeyMonitorStatusSN(
                    string bstrKeySN, 
                    string bstrMachineSN, 
                    int iStatus, 
                    int iCurrentError, 
                    double dwTimeStamp, 
                    int iCases, 
                    double dwGaTimeStamp) {
            if ((m_KeyMonitorStatusSNDelegate != null)) {
                this.m_KeyMonitorStatusSNDelegate(bstrKeySN, bstrMachineSN, iStatus, iCurrentError, dwTimeStamp, iCases, dwGaTimeStamp);
            }
        }

        public void KeyMonitorStatusIDAndSN(
                    string bstrMachineSN, 
                    int iStatus, 
                    int iCurrentError, 
                    int iTotalError, 
                    double dwTimeStamp, 
                    int iCases, 
                    string bstrKeySN) {
            if ((m_KeyMonitorStatusIDAndSNDelegate != null)) {
                this.m_KeyMonitorStatusIDAndSNDelegate(bstrMachineSN, iStatus, iCurrentError, iTotalError, dwTimeStamp, iCases, bstrKeySN);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the explicit zeroing repeats what field
        /// defaults already give.
        /// </summary>
        internal IHardwareTestEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyTestStatusDelegate = null;
            this.m_KeyMonitorStatusDelegate = null;
            this.m_KeyTestStatusSNDelegate = null;
            this.m_KeyMonitorStatusSNDelegate = null;
            this.m_KeyMonitorStatusIDAndSNDelegate = null;
        }
    }
}
