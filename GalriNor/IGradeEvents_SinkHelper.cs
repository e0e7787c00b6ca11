/*
 * Receives IGradeEvents callbacks (DispIds 201 and 202) from COM and forwards each one to its
 * delegate field when that field is set. IGradeEvents_EventProvider's Finalize casts each listed
 * sink to this type and unadvises it by m_dwCookie.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGradeEvents_SinkHelper : IGradeEvents
    {
        public IGradeEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IGradeEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        /// <summary>
        /// Cookie from advising this sink. It must stay set while the sink is listed, because
        /// cleanup unadvises by it.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(string BaseTag, int KeyID, string KeyValue)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(BaseTag, KeyID, KeyValue);
        }

        public void KeyStatusSN(string BaseTag, string KeySN, string KeyValue, double KeyTime)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(BaseTag, KeySN, KeyValue, KeyTime);
        }

        internal IGradeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }
}
