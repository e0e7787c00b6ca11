/*
 * Declares a COM dispatch interface whose void methods each carry a fixed dispatch ID. Each
 * receives a numeric identifier plus integer, boolean or BSTR string values. The members are
 * independent. They share no state and need no call order. Because the interface is
 * IDispatch-only, a call is matched to a member by its DispId through IDispatch::Invoke and not by
 * its position. Reordering members is therefore harmless, but changing an ID breaks the binding.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM definition.
    /// InterfaceIsIDispatch routes every call through late-bound Invoke, so the DispIds below must
    /// match the COM type library exactly.
    /// </summary>
    [ComImport, Guid("A283BD27-F216-45B0-B7F7-FB5D43C7B38C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBaseManageEvents
    {
        /// <summary>
        /// DispIds run without gaps from 0xc9 (201) to 0xe2 (226). A few are written in decimal,
        /// such as 210 (0xd2) and 220 (0xdc), but they still fall in the same sequence.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void BasicFeature([In] int BaseID, [In] int KeyReportMode, [In] int KeyOffTime, [In] int BackLightMode, [In] int BuzzerMode, [In] int CommitMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void BaseConfig([In] int BaseID, [In] int BaseChannel, [In] int KeyIDMin, [In] int KeyIDMax, [In] int RFPower);
        /// <summary>
        /// The string is passed as a COM BSTR, as is every string parameter in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void BaseModelInfo([In] int BaseID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void BaseSoftDog([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string UserPart1, [In, MarshalAs(UnmanagedType.BStr)] string UserPart2);
        /// <summary>
        /// This is the only member whose first argument is a KeyID; every other member starts with
        /// a BaseID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void MatchStatus([In] int KeyID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void ChannelEvaluate([In] int BaseID, [In] int ChannelNo, [In] int RssiMax, [In] int RssiAvg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void BaseIPAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        void BaseMACAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        void BaseMatchCode([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string MatchCode);
        /// <summary>
        /// MatchMode travels as an int while BaseName is marshaled as a BSTR.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        void BaseAddConfig([In] int BaseID, [In] int MatchMode, [In, MarshalAs(UnmanagedType.BStr)] string BaseName);
        /// <summary>
        /// The bool arguments cross the dispatch boundary as COM boolean variants. ChannelNumber is
        /// sent alongside four fixed channel slots, and all four are always passed whatever
        /// ChannelNumber holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void BaseMultichannel([In] int BaseID, [In] bool EnabledRelay, [In] bool EnabledKeypadApplyRelay, [In] int ChannelNumber, [In] int Channel1, [In] int Channel2, [In] int Channel3, [In] int Channel4);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        void BaseEnabledMobileBase([In] int BaseID, [In] bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        void BaseSubnetMask([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Mask);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void BaseGatewayAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyLanguage([In] int BaseID, [In] int Language);
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyVibration([In] int BaseID, [In] int Vibration);
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall)]
        void CheckCodeFirst([In] int BaseID, [In] int CheckMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        void RouterName([In] int BaseID, [In] int BaseMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        void RouterPwd([In] int BaseID, [In] int AuthMode, [In] int EncryMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterPwd);
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void ChannelInterference([In] int BaseID, [In] int ChannelNo);
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void ChannelAutoChange([In] int BaseID, [In] int ChannelNo);
        /// <summary>
        /// This carries the same fields as BaseModelInfo under DispId 0xcb, except HVer and SVer
        /// arrive as BSTR strings instead of ints.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void BaseModelInfoEx([In] int BaseID, [In] int HModel, [In, MarshalAs(UnmanagedType.BStr)] string HVer, [In, MarshalAs(UnmanagedType.BStr)] string SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyIDHide([In] int BaseID, [In] int KeyIDHide);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void KeySharesShow([In] int BaseID, [In] int SharesShow);
        /// <summary>
        /// This mirrors MatchStatus under 0xcd and is keyed by KeyID, but it takes HVer and SVer as
        /// strings.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void MatchStatusEx([In] int KeyID, [In] int HModel, [In, MarshalAs(UnmanagedType.BStr)] string HVer, [In, MarshalAs(UnmanagedType.BStr)] string SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        /// <summary>
        /// LoaderState is the last member and holds the highest DispId, 0xe2 (226).
        /// </summary>
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall)]
        void BaseBootLoader([In] int BaseID, [In] int LoaderState);
    }
}
