/*
 * Receives the COM callbacks for one subscription: the provider advises one sink per added
 * handler, and each event method forwards its arguments to the delegate stored for that event,
 * doing nothing when that slot is null. A sink made for KeyStatus therefore ignores the other two
 * events.
 */
namespace GalriNor {
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no class interface, COM sees only the IChoicesEvents methods when it calls the sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IChoicesEvents_SinkHelper : IChoicesEvents {

        public IChoicesEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IChoicesEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public IChoicesEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Set by the provider from Advise and passed back to Unadvise when the handler is removed.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(string BaseTag, int KeyID, string KeyValue, double KeyTime) {
            if ((this.m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(BaseTag, KeyID, KeyValue, KeyTime);
                return;
            }
        }

        public void KeyStatusSN(string BaseTag, string KeySN, string KeyValue, double KeyTime) {
            if ((this.m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(BaseTag, KeySN, KeyValue, KeyTime);
                return;
            }
        }

        public void BaseCmdStatus(string BaseTag, int CmdType, int CmdStatus) {
            if ((this.m_BaseCmdStatusDelegate != null)) {
                this.m_BaseCmdStatusDelegate(BaseTag, CmdType, CmdStatus);
                return;
            }
        }

        internal IChoicesEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }
}
