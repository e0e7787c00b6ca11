/*
 * Wraps a COM object, created from its CLSID, whose methods read and write per-device settings,
 * each addressed by an int BaseID. The caller gives it a BaseConnection through
 * let_BaseConnection, a SpecialName put accessor at DispId 0xc9. Every Get method returns void, so
 * anything it reads can reach the caller only through the events at the end of the type, which are
 * wired to the IBaseManageEvents source interface. Only four methods, StartMatch, StopMatch,
 * StartChannelEvaluate and StopChannelEvaluate, return a value, and each returns a BSTR string.
 */
namespace GalriNor
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;

    /// <summary>
    /// new BaseManageClass() asks COM for the object with this CLSID, and ComSourceInterfaces names
    /// IBaseManageEvents as the interface the events below attach to.
    /// </summary>
    [ComImport()]
    [Guid("D9C29D59-C741-4FAA-9B3A-A213511CFB59")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IBaseManageEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BaseManageClass : IBaseManage, BaseManage, IBaseManageEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0xc9)]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// Like every Get method here it returns void, so its answer has no path back except one of
        /// the events declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xca)]
        public virtual extern void GetBasicFeature([In] int BaseID);
        /// <summary>
        /// All six settings travel as plain ints by value, and no managed code checks their range,
        /// so any int reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcb)]
        public virtual extern void SetBasicFeature([In] int BaseID, [In] int KeyReportMode, [In] int KeyOffTime, [In] int BackLightMode, [In] int BuzzerMode, [In] int CommitMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        public virtual extern void GetConfig([In] int BaseID);
        /// <summary>
        /// KeyIDMin and KeyIDMax are passed exactly as given, with no check on this side that the
        /// minimum is not above the maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcd)]
        public virtual extern void SetConfig([In] int BaseID, [In] int BaseNewID, [In] int BaseChannel, [In] int KeyIDMin, [In] int KeyIDMax, [In] int RFPower);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xce)]
        public virtual extern void GetModelInfo([In] int BaseID);
        /// <summary>
        /// The returned BSTR is converted to a managed string when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartMatch([In] int BaseID);
        /// <summary>
        /// Takes no BaseID, so the call itself carries nothing that names a device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StopMatch();
        /// <summary>
        /// Password travels as a BSTR, and a null managed string is marshalled as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd1)]
        public virtual extern void GetSoftDog([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Password, UserPart1 and UserPart2 are three separate BSTR arguments, each converted for
        /// the call and released by the marshaller after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd2)]
        public virtual extern void SetSoftDog([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string UserPart1, [In, MarshalAs(UnmanagedType.BStr)] string UserPart2);
        /// <summary>
        /// Returns a BSTR like StartMatch, and StopChannelEvaluate below, like StopMatch, takes no
        /// BaseID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartChannelEvaluate([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StopChannelEvaluate();
        /// <summary>
        /// The network settings come as Get and Set pairs, and each address travels as text in a
        /// BSTR, so only the COM object can check its format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd5)]
        public virtual extern void GetIPAddress([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd6)]
        public virtual extern void SetIPAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd7)]
        public virtual extern void GetMACAddress([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd8)]
        public virtual extern void SetMACAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd9)]
        public virtual extern void SetBaseMatchCode([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string MatchCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xda)]
        public virtual extern void GetBaseMatchCode([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdb)]
        public virtual extern void SetModelInfo([In] int BaseID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdc)]
        public virtual extern void SetAddConfig([In] int BaseID, [In] int MatchMode, [In, MarshalAs(UnmanagedType.BStr)] string BaseName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdd)]
        public virtual extern void GetAddConfig([In] int BaseID);
        /// <summary>
        /// All four channel slots are sent on every call whatever ChannelNumber holds, because the
        /// signature has no optional parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xde)]
        public virtual extern void SetMultichannel([In] int BaseID, [In] bool EnabledRelay, [In] bool EnabledKeypadApplyRelay, [In] int ChannelNumber, [In] int Channel1, [In] int Channel2, [In] int Channel3, [In] int Channel4);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdf)]
        public virtual extern void GetMultichannel([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        public virtual extern void SetEnabledMobileBase([In] int BaseID, [In] bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe1)]
        public virtual extern void GetEnabledMobileBase([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe2)]
        public virtual extern void GetSubnetMask([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe3)]
        public virtual extern void SetSubnetMask([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Mask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe4)]
        public virtual extern void GetGatewayAddress([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe5)]
        public virtual extern void SetGatewayAddress([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
        /// <summary>
        /// DispId 230 is 0xe6 written in decimal, the step between SetGatewayAddress at 0xe5 and
        /// SetKeyVibration at 0xe7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public virtual extern void SetKeyLanguage([In] int BaseID, [In] int Language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe7)]
        public virtual extern void SetKeyVibration([In] int BaseID, [In] int Vibration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe8)]
        public virtual extern void GetKeyLanguage([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe9)]
        public virtual extern void GetKeyVibration([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xea)]
        public virtual extern void GetCheckCodeFirst([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xeb)]
        public virtual extern void SetCheckCodeFirst([In] int BaseID, [In] int CheckMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xec)]
        public virtual extern void GetRouterName([In] int BaseID);
        /// <summary>
        /// BaseMode and RouterName are sent together in one call, while GetRouterName takes only
        /// BaseID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xed)]
        public virtual extern void SetRouterName([In] int BaseID, [In] int BaseMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xee)]
        public virtual extern void GetRouterPwd([In] int BaseID);
        /// <summary>
        /// AuthMode and EncryMode go as ints beside the password string, and nothing on the managed
        /// side encodes RouterPwd before it is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xef)]
        public virtual extern void SetRouterPwd([In] int BaseID, [In] int AuthMode, [In] int EncryMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterPwd);
        /// <summary>
        /// DispId 240 is 0xf0, continuing from SetRouterPwd at 0xef. The method returns void and
        /// has no Get method alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        public virtual extern void AutoChangeChannel([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xf1)]
        public virtual extern void GetKeyIDHide([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xf2)]
        public virtual extern void SetKeyIDHide([In] int BaseID, [In] int KeyIDHide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xf3)]
        public virtual extern void GetKeySharesShow([In] int BaseID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xf4)]
        public virtual extern void SetKeySharesShow([In] int BaseID, [In] int KeySharesShow);
        /// <summary>
        /// 0xf7 (247) is the highest DispId in this type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xf7)]
        public virtual extern void EnterBootLoader([In] int BaseID);
        
        /// <summary>
        /// A handler added to any of these events runs when the COM object raises the matching
        /// member of IBaseManageEvents, and the hookup goes through IBaseManageEvents_Event.
        /// </summary>
        public virtual extern event IBaseManageEvents_BasicFeatureEventHandler BasicFeature;
        
        public virtual extern event IBaseManageEvents_BaseConfigEventHandler BaseConfig;
        
        public virtual extern event IBaseManageEvents_BaseModelInfoEventHandler BaseModelInfo;
        
        public virtual extern event IBaseManageEvents_BaseSoftDogEventHandler BaseSoftDog;
        
        public virtual extern event IBaseManageEvents_MatchStatusEventHandler MatchStatus;
        
        public virtual extern event IBaseManageEvents_ChannelEvaluateEventHandler ChannelEvaluate;
        
        public virtual extern event IBaseManageEvents_BaseIPAddressEventHandler BaseIPAddress;
        
        public virtual extern event IBaseManageEvents_BaseMACAddressEventHandler BaseMACAddress;
        
        public virtual extern event IBaseManageEvents_BaseMatchCodeEventHandler BaseMatchCode;
        
        public virtual extern event IBaseManageEvents_BaseAddConfigEventHandler BaseAddConfig;
        
        public virtual extern event IBaseManageEvents_BaseMultichannelEventHandler BaseMultichannel;
        
        public virtual extern event IBaseManageEvents_BaseEnabledMobileBaseEventHandler BaseEnabledMobileBase;
        
        public virtual extern event IBaseManageEvents_BaseSubnetMaskEventHandler BaseSubnetMask;
        
        public virtual extern event IBaseManageEvents_BaseGatewayAddressEventHandler BaseGatewayAddress;
        
        public virtual extern event IBaseManageEvents_KeyLanguageEventHandler KeyLanguage;
        
        public virtual extern event IBaseManageEvents_KeyVibrationEventHandler KeyVibration;
        
        public virtual extern event IBaseManageEvents_CheckCodeFirstEventHandler CheckCodeFirst;
        
        public virtual extern event IBaseManageEvents_RouterNameEventHandler RouterName;
        
        public virtual extern event IBaseManageEvents_RouterPwdEventHandler RouterPwd;
        
        /// <summary>
        /// ChannelInterference and ChannelAutoChange have no Get or Set method with a matching name
        /// in this type.
        /// </summary>
        public virtual extern event IBaseManageEvents_ChannelInterferenceEventHandler ChannelInterference;
        
        public virtual extern event IBaseManageEvents_ChannelAutoChangeEventHandler ChannelAutoChange;
        
        /// <summary>
        /// BaseModelInfoEx and BaseModelInfo, like MatchStatusEx and MatchStatus, are separate
        /// events, so a handler on one member of a pair is not called for the other.
        /// </summary>
        public virtual extern event IBaseManageEvents_BaseModelInfoExEventHandler BaseModelInfoEx;
        
        public virtual extern event IBaseManageEvents_KeyIDHideEventHandler KeyIDHide;
        
        public virtual extern event IBaseManageEvents_KeySharesShowEventHandler KeySharesShow;
        
        public virtual extern event IBaseManageEvents_MatchStatusExEventHandler MatchStatusEx;
        
        /// <summary>
        /// Shares its name stem with EnterBootLoader, the last method above.
        /// </summary>
        public virtual extern event IBaseManageEvents_BaseBootLoaderEventHandler BaseBootLoader;
    }
}
