/*
 * Declares the managed callback for KeyMonitorStatus events, taking the same six values as the
 * monitor's KeyStatus callback.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyMonitorStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
}
