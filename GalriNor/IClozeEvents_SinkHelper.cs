/*
 * Receives KeyStatus and KeyStatusSN through IClozeEvents and hands each call, with its arguments
 * unchanged, to the delegate in the matching field; a call whose field is null is dropped.
 */
using System.Runtime.InteropServices;

namespace GalriNor
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IClozeEvents_SinkHelper : IClozeEvents
    {
        public IClozeEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IClozeEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;

        /// <summary>
        /// Starts at 0 and is only a holder: no method of this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(string BaseTag, int KeyID, string KeyValue, double KeyTime)
        {
            if (m_KeyStatusDelegate != null)
            {
                m_KeyStatusDelegate(BaseTag, KeyID, KeyValue, KeyTime);
            }
        }

        public void KeyStatusSN(string BaseTag, string KeySN, string KeyValue, double KeyTime)
        {
            if (m_KeyStatusSNDelegate != null)
            {
                m_KeyStatusSNDelegate(BaseTag, KeySN, KeyValue, KeyTime);
            }
        }

        internal IClozeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KeyStatusDelegate = null;
            m_KeyStatusSNDelegate = null;
        }
    }
}
