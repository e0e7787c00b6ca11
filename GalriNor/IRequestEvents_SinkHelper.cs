/*
 * Receives the four IRequestEvents callbacks and forwards each one, with its arguments unchanged,
 * to the delegate stored in the matching public field. A field left null turns that event into a
 * no-op, so the owner wires up handlers by assigning these fields after construction.
 */
using System.Runtime.InteropServices;

namespace GalriNor
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients see this object
    /// only through IRequestEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRequestEvents_SinkHelper : IRequestEvents
    {
        public IRequestEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IRequestEvents_ChairControlEventHandler m_ChairControlDelegate;
        public IRequestEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public IRequestEvents_ChairControlSNEventHandler m_ChairControlSNDelegate;
        public int m_dwCookie;

        public void KeyStatus(string BaseTag, int KeyID, int RequestType, int RequestStatus)
        {
            // Without this null check, an event arriving before a handler is assigned would throw
            // NullReferenceException back into the caller.
            if (m_KeyStatusDelegate != null)
            {
                m_KeyStatusDelegate(BaseTag, KeyID, RequestType, RequestStatus);
                return;
            }
        }

        public void ChairControl(string BaseTag, int KeyID, int ControlType, string KeyValue)
        {
            if (m_ChairControlDelegate != null)
            {
                m_ChairControlDelegate(BaseTag, KeyID, ControlType, KeyValue);
                return;
            }
        }

        /// <summary>
        /// The SN variants identify the key by the string KeySN instead of the integer KeyID.
        /// </summary>
        public void KeyStatusSN(string BaseTag, string KeySN, int RequestType, int RequestStatus)
        {
            if (m_KeyStatusSNDelegate != null)
            {
                m_KeyStatusSNDelegate(BaseTag, KeySN, RequestType, RequestStatus);
                return;
            }
        }

        public void ChairControlSN(string BaseTag, string KeySN, int ControlType, string KeyValue)
        {
            if (m_ChairControlSNDelegate != null)
            {
                m_ChairControlSNDelegate(BaseTag, KeySN, ControlType, KeyValue);
                return;
            }
        }

        /// <summary>
        /// Being internal, this constructor lets only this assembly create sinks.
        /// </summary>
        internal IRequestEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KeyStatusDelegate = null;
            m_ChairControlDelegate = null;
            m_KeyStatusSNDelegate = null;
            m_ChairControlSNDelegate = null;
        }
    }
}
