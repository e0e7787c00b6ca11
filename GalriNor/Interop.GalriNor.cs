#pragma warning disable CS0108, CS1591

namespace GalriNor {

    /// <summary>
    /// Receives ITrueFalseEvents callbacks from the COM source and forwards each to the matching
    /// delegate field. A notification whose delegate is null is dropped without error, so a handler
    /// must be set before events are wanted.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ITrueFalseEvents_SinkHelper : ITrueFalseEvents {

        public ITrueFalseEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public ITrueFalseEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        /// <summary>
        /// Connection cookie, 0 until set. The same value identifies this sink when the connection
        /// is later taken down, so it must not be changed while connected.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(
                    string bstrKey, 
                    int iKeyStatus, 
                    string bstrSN, 
                    double dwTimeStamp) {
            // The null check lets the COM source fire events for which no handler is attached.
            // Without it an unset handler would throw inside the COM callback.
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

        /// <summary>
        /// Internal, so sinks are only created inside this assembly. Each one starts with no
        /// handlers and cookie 0, meaning not yet connected.
        /// </summary>
        internal ITrueFalseEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }

    /// <summary>
    /// Sink for INumberEvents. Same forwarding rule as the true/false sink, plus BaseCmdStatus for
    /// base command results.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class INumberEvents_SinkHelper : INumberEvents {

        public INumberEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public INumberEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public INumberEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Stays 0 until this sink is connected, and is then needed to disconnect the same sink.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(
                    string bstrKey, 
                    int iKeyStatus, 
                    string bstrSN, 
                    double dwTimeStamp) {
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
            // A base command result with no handler attached is dropped, and the status and reason
            // codes are lost.
            if ((m_BaseCmdStatusDelegate != null)) {
                this.m_BaseCmdStatusDelegate(bstrSN, iStatus, iReason);
            }
        }

        internal INumberEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }

    /// <summary>
    /// Sink for IHardwareTestEvents. It carries five separate notifications, each with its own
    /// delegate, and any of them may be left unset.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IHardwareTestEvents_SinkHelper : IHardwareTestEvents {

        public IHardwareTestEvents_KeyTestStatusEventHandler m_KeyTestStatusDelegate;

        public IHardwareTestEvents_KeyMonitorStatusEventHandler m_KeyMonitorStatusDelegate;

        public IHardwareTestEvents_KeyTestStatusSNEventHandler m_KeyTestStatusSNDelegate;

        public IHardwareTestEvents_KeyMonitorStatusSNEventHandler m_KeyMonitorStatusSNDelegate;

        public IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler m_KeyMonitorStatusIDAndSNDelegate;

        /// <summary>
        /// Stays 0 until connected and identifies this sink on disconnect.
        /// </summary>
        public int m_dwCookie;

        public void KeyTestStatus(
                    string bstrSN, 
                    int iStatus, 
                    string bstrKeyset) {
            if ((m_KeyTestStatusDelegate != null)) {
                this.m_KeyTestStatusDelegate(bstrSN, iStatus, bstrKeyset);
            }
        }

        public void KeyMonitorStatus(
                    string bstrSN, 
                    int iStatus, 
                    int iCurrentError, 
                    int iTotalErrs, 
                    double dwTimeStamp, 
                    int iCases) {
            // Arguments are passed on in the same order the COM source gives them. Some sibling
            // events order the key and machine serials differently, so handlers must match each
            // delegate's signature.
            if ((m_KeyMonitorStatusDelegate != null)) {
                this.m_KeyMonitorStatusDelegate(bstrSN, iStatus, iCurrentError, iTotalErrs, dwTimeStamp, iCases);
            }
        }

        /// <summary>
        /// Here the key serial comes before the machine serial. In KeyMonitorStatusIDAndSN the
        /// machine serial comes first and the key serial last.
        /// </summary>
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
            // The two timestamps are passed through unchanged, and no conversion or check is made
            // here.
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
