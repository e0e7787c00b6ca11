/*
 * Declares the managed callback type for the KeyStatus event, whose BaseTag string crosses from
 * COM as a BSTR.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IHardwareMonitorEvents_KeyStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
}
