/*
 * Declares the dispatch-only source interface whose two callbacks, DispIds 201 and 202, report
 * per-key InputStatus, ChargeStatus, BatteryVoltage and RfIntensity.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("1F476C19-10A0-42DB-A53E-1BD9B37ECF7F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IHardwareMonitorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void KeyStatus([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
        /// <summary>
        /// The SN form names the key by string KeySN instead of int KeyID and adds a double
        /// KeyTime.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyStatusSN([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity, [In] double KeyTime);
    }
}
