namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Flags 4160 combine Dispatchable (4096) and Dual (64), so members can be called through the
    /// vtable or IDispatch; DispIds must match the type library.
    /// </summary>
    [TypeLibType(((short) 4160))]
    [Guid("F082892A-1EB4-4F3B-B91F-78402AEDF65B")]
    [ComImport]
    public interface IGrade
    {
        /// <summary>
        /// The let_ prefix with SpecialName makes this the COM property-put for BaseConnection;
        /// renaming it breaks the property binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();
    }

    [Guid("7E19CA9F-AD29-4352-8718-1299C598295F"), TypeLibType(((short) 4160)), ComImport]
    public interface IHardwareMonitor
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface, so calls arrive by DispId only and the
    /// method order here does not matter, but the ids do.
    /// </summary>
    [TypeLibType(((short) 4096)), Guid("1F476C19-10A0-42DB-A53E-1BD9B37ECF7F"), InterfaceType(((short) 2)), ComImport]
    public interface IHardwareMonitorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void KeyStatus([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
        /// <summary>
        /// Same report as KeyStatus, but the keypad is identified by its serial string instead of a
        /// numeric id, and it also carries a KeyTime value.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyStatusSN([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity, [In] double KeyTime);
    }

    [Guid("4DAAB428-DC94-4EDA-9E38-F4D590F97E2D"), TypeLibType(((short) 4160)), ComImport]
    public interface IHardwareTest
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [DispId(204)]
        int Mode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(205)]
        int FirstCommitTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(206)]
        int IntervalCommitTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(207)]
        int StartMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// These delegates are hidden from COM because only .NET handlers use them when sinking the
    /// event interfaces.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_ClearCounterEventHandler([In] int KeyID);

    [ComVisible(false)]
    public delegate void IExaminationEvents_ExamProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int QuestionNumber, [In] int Done, [In] int ChangeTimes, [In] int Seconds);

    [ComVisible(false)]
    public delegate void IExaminationEvents_SubmittedAdvanceEventHandler([In] int KeyID, [In] bool Enable);

    /// <summary>
    /// The parameter list must stay identical to IHardwareMonitorEvents.KeyStatus so the event can
    /// be forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHardwareMonitorEvents_KeyStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);

    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyMonitorStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int InputStatus, [In] int ChargeStatus, [In] double BatteryVoltage, [In] int RfIntensity);
}
