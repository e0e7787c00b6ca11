namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Same forwarding pattern for IHardwareMonitorEvents; the double arguments are passed on with
    /// no conversion or range check.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IHardwareMonitorEvents_SinkHelper : IHardwareMonitorEvents
    {
        public IHardwareMonitorEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IHardwareMonitorEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        public int m_dwCookie;

        public void KeyStatus(string a, int b, int c, int d, double e, int f)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(a, b, c, d, e, f);
        }

        public void KeyStatusSN(string a, string b, int c, int d, double e, int f, double g)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(a, b, c, d, e, f, g);
        }

        internal IHardwareMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }
}
