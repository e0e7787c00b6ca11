namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Routes each ISignInEvents callback to one public delegate field. ClassInterfaceType.None
    /// means COM clients reach the object only through ISignInEvents, and FHidden marks the type as
    /// hidden in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISignInEvents_SinkHelper : ISignInEvents
    {
        /// <summary>
        /// Each delegate field below pairs with exactly one interface method of the same stem name.
        /// A field left null makes its method a no-op, and a combined (multicast) delegate runs
        /// every handler in its invocation list in order.
        /// </summary>
        public ISignInEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public ISignInEvents_KeyAuthorizeEventHandler m_KeyAuthorizeDelegate;
        public ISignInEvents_BackgroundSignInStatusEventHandler m_BackgroundSignInStatusDelegate;
        public ISignInEvents_KeyPressStatusEventHandler m_KeyPressStatusDelegate;
        public ISignInEvents_KeyLoginStatusEventHandler m_KeyLoginStatusDelegate;
        public ISignInEvents_DynamicIDEventHandler m_DynamicIDDelegate;
        public ISignInEvents_KeyLoginHardInfoEventHandler m_KeyLoginHardInfoDelegate;
        public ISignInEvents_KeyAuthorizeSNEventHandler m_KeyAuthorizeSNDelegate;
        public ISignInEvents_KeyLoginStatusSNEventHandler m_KeyLoginStatusSNDelegate;
        public ISignInEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public ISignInEvents_KeyLoginInfoSNEventHandler m_KeyLoginInfoSNDelegate;
        public ISignInEvents_KeyLoginHardInfoExEventHandler m_KeyLoginHardInfoExDelegate;
        public ISignInEvents_KeyStatusUID2EventHandler m_KeyStatusUID2Delegate;
        public ISignInEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;
        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it later, so any
        /// other value has to be written through this public field from outside the class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with no handlers
        /// attached, so every event is dropped until some delegate field is assigned.
        /// </summary>
        internal ISignInEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyAuthorizeDelegate = null;
            this.m_BackgroundSignInStatusDelegate = null;
            this.m_KeyPressStatusDelegate = null;
            this.m_KeyLoginStatusDelegate = null;
            this.m_DynamicIDDelegate = null;
            this.m_KeyLoginHardInfoDelegate = null;
            this.m_KeyAuthorizeSNDelegate = null;
            this.m_KeyLoginStatusSNDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_KeyLoginInfoSNDelegate = null;
            this.m_KeyLoginHardInfoExDelegate = null;
            this.m_KeyStatusUID2Delegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }

        /// <summary>
        /// Arguments reach the handler unchanged and in the same order. An exception thrown by the
        /// handler is not caught here and propagates back to whoever raised the event.
        /// </summary>
        public void KeyStatus(string KeyStatusString, int ErrorCode, int u8NodeCount, string NodeIDString)
        {
            if (this.m_KeyStatusDelegate != null)
            {
                this.m_KeyStatusDelegate(KeyStatusString, ErrorCode, u8NodeCount, NodeIDString);
            }
        }

        public void KeyAuthorize(string KeyPathStr, int iCount, int iErrCode)
        {
            if (this.m_KeyAuthorizeDelegate != null)
            {
                this.m_KeyAuthorizeDelegate(KeyPathStr, iCount, iErrCode);
            }
        }

        /// <summary>
        /// With no handler set, the call returns at once and the status string and error code are
        /// discarded.
        /// </summary>
        public void BackgroundSignInStatus(string KeyStatusString, int ErrorCode)
        {
            if (this.m_BackgroundSignInStatusDelegate != null)
            {
                this.m_BackgroundSignInStatusDelegate(KeyStatusString, ErrorCode);
            }
        }

        public void KeyPressStatus(string KeyStatusString, int ErrorCode, string sKeyChar, double InterTimer)
        {
            if (this.m_KeyPressStatusDelegate != null)
            {
                this.m_KeyPressStatusDelegate(KeyStatusString, ErrorCode, sKeyChar, InterTimer);
            }
        }

        public void KeyLoginStatus(string KeyPathStr, int ErrorCode, int u8NodeCount, string NodeIDString)
        {
            if (this.m_KeyLoginStatusDelegate != null)
            {
                this.m_KeyLoginStatusDelegate(KeyPathStr, ErrorCode, u8NodeCount, NodeIDString);
            }
        }

        public void DynamicID(string psKeyPath, int errCode, string psNetCode, int iCount)
        {
            if (this.m_DynamicIDDelegate != null)
            {
                this.m_DynamicIDDelegate(psKeyPath, errCode, psNetCode, iCount);
            }
        }

        public void KeyLoginHardInfo(string sKeyPath, int errCode, int iType, int iKeyIndex, int iUseCount, string sDate)
        {
            if (this.m_KeyLoginHardInfoDelegate != null)
            {
                this.m_KeyLoginHardInfoDelegate(sKeyPath, errCode, iType, iKeyIndex, iUseCount, sDate);
            }
        }

        /// <summary>
        /// The parameter order differs from KeyAuthorize: the serial number comes before the error
        /// code, which moves to last place.
        /// </summary>
        public void KeyAuthorizeSN(string KeyPathStr, int iCount, string sKeySN, int iErrCode)
        {
            if (this.m_KeyAuthorizeSNDelegate != null)
            {
                this.m_KeyAuthorizeSNDelegate(KeyPathStr, iCount, sKeySN, iErrCode);
            }
        }

        public void KeyLoginStatusSN(string KeyPathStr, int ErrorCode, string KeySN, int u8NodeCount, string NodeIDString)
        {
            if (this.m_KeyLoginStatusSNDelegate != null)
            {
                this.m_KeyLoginStatusSNDelegate(KeyPathStr, ErrorCode, KeySN, u8NodeCount, NodeIDString);
            }
        }

        /// <summary>
        /// Here KeySN comes before ErrorCode, unlike KeyLoginStatusSN where the error code is
        /// second, so a handler must read its parameters by this method's order.
        /// </summary>
        public void KeyStatusSN(string KeyStatusString, string KeySN, int ErrorCode, string NodeIDString, double DbTimer)
        {
            if (this.m_KeyStatusSNDelegate != null)
            {
                this.m_KeyStatusSNDelegate(KeyStatusString, KeySN, ErrorCode, NodeIDString, DbTimer);
            }
        }

        /// <summary>
        /// This is the widest callback, with eight values, all passed straight through; no argument
        /// is checked or converted before the handler sees it.
        /// </summary>
        public void KeyLoginInfoSN(string KeyPathStr, string KeySN, int ErrorCode, int iUid, int iTimeLeft, int iStartData, string sTime, double DbTimer)
        {
            if (this.m_KeyLoginInfoSNDelegate != null)
            {
                this.m_KeyLoginInfoSNDelegate(KeyPathStr, KeySN, ErrorCode, iUid, iTimeLeft, iStartData, sTime, DbTimer);
            }
        }

        /// <summary>
        /// packetHex and the other strings are handed on as received; this method neither parses
        /// nor checks them.
        /// </summary>
        public void KeyLoginHardInfoEx(string psKeyPath, int errCode, int main_status, string packetHex, string pad, string date)
        {
            if (this.m_KeyLoginHardInfoExDelegate != null)
            {
                this.m_KeyLoginHardInfoExDelegate(psKeyPath, errCode, main_status, packetHex, pad, date);
            }
        }

        public void KeyStatusUID2(string KeyPathStr, int errCode, string KeySN, double LoginTime, double Timer, int iMode, string NodeID)
        {
            if (this.m_KeyStatusUID2Delegate != null)
            {
                this.m_KeyStatusUID2Delegate(KeyPathStr, errCode, KeySN, LoginTime, Timer, iMode, NodeID);
            }
        }

        /// <summary>
        /// Like every method here, it returns nothing to the sender, so whatever the handler does
        /// or decides is never reported back to the event source.
        /// </summary>
        public void BaseCmdStatus(string KeyPathStr, int ErrorCode, int iKeyUid)
        {
            if (this.m_BaseCmdStatusDelegate != null)
            {
                this.m_BaseCmdStatusDelegate(KeyPathStr, ErrorCode, iKeyUid);
            }
        }
    }
}
