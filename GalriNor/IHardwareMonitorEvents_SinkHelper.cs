/*
 * Receives IHardwareMonitorEvents calls as a sink object and forwards each one to the matching
 * delegate field, or does nothing when that field is null. The integer cookie field holds the
 * value a connection point hands back on Advise, which is needed again to Unadvise this sink.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IHardwareMonitorEvents_SinkHelper : IHardwareMonitorEvents
    {
        public IHardwareMonitorEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        public IHardwareMonitorEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        /// <summary>
        /// Zero until a successful Advise stores the cookie; the same value must be passed to
        /// Unadvise to disconnect this sink.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(string BaseTag, int KeyID, int InputStatus, int ChargeStatus, double BatteryVoltage, int RfIntensity)
        {
            if (this.m_KeyStatusDelegate != null)
                this.m_KeyStatusDelegate(BaseTag, KeyID, InputStatus, ChargeStatus, BatteryVoltage, RfIntensity);
        }

        public void KeyStatusSN(string BaseTag, string KeySN, int InputStatus, int ChargeStatus, double BatteryVoltage, int RfIntensity, double KeyTime)
        {
            if (this.m_KeyStatusSNDelegate != null)
                this.m_KeyStatusSNDelegate(BaseTag, KeySN, InputStatus, ChargeStatus, BatteryVoltage, RfIntensity, KeyTime);
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks; every field starts empty.
        /// </summary>
        internal IHardwareMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
        }
    }
}
