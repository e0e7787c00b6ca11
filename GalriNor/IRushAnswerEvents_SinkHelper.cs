/*
 * Receives the three IRushAnswerEvents callbacks from a COM source and forwards each one to the
 * delegate in its matching field. When that field is null, the call is dropped.
 * ClassInterfaceType.None means COM sees only the implemented interface, not an automatic class
 * interface.
 */
namespace GalriNor {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRushAnswerEvents_SinkHelper : IRushAnswerEvents {

        public IRushAnswerEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IRushAnswerEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        public IRushAnswerEvents_BaseCmdStatusEventHandler m_BaseCmdStatusDelegate;

        /// <summary>
        /// Starts at 0 and is never read in this class, so its meaning rests with the code that
        /// sets it.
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

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every callback is dropped
        /// until a delegate field is set.
        /// </summary>
        internal IRushAnswerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_BaseCmdStatusDelegate = null;
        }
    }
}
