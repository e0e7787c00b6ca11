#pragma warning disable 1591

namespace GalriNor
{
    /// <summary>
    /// FHidden hides the type from type-library browsers. ClassInterfaceType.None gives COM no
    /// generated class interface, so COM clients see this object only through the interfaces it
    /// implements, here IBaseManageEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBaseManageEvents_SinkHelper : IBaseManageEvents
    {
        
        /// <summary>
        /// Integer cookie, set to zero by the constructor and never read anywhere in this class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Target for BasicFeature; null means that event is dropped. A combined multicast delegate
        /// makes each of its handlers run in invocation order, and every other field below follows
        /// the same rule for its own event.
        /// </summary>
        public IBaseManageEvents_BasicFeatureEventHandler m_BasicFeatureDelegate;

        public IBaseManageEvents_BaseConfigEventHandler m_BaseConfigDelegate;

        public IBaseManageEvents_BaseModelInfoEventHandler m_BaseModelInfoDelegate;

        public IBaseManageEvents_BaseSoftDogEventHandler m_BaseSoftDogDelegate;

        public IBaseManageEvents_MatchStatusEventHandler m_MatchStatusDelegate;

        public IBaseManageEvents_ChannelEvaluateEventHandler m_ChannelEvaluateDelegate;

        public IBaseManageEvents_BaseIPAddressEventHandler m_BaseIPAddressDelegate;

        public IBaseManageEvents_BaseMACAddressEventHandler m_BaseMACAddressDelegate;

        public IBaseManageEvents_BaseMatchCodeEventHandler m_BaseMatchCodeDelegate;

        public IBaseManageEvents_BaseAddConfigEventHandler m_BaseAddConfigDelegate;

        public IBaseManageEvents_BaseMultichannelEventHandler m_BaseMultichannelDelegate;

        public IBaseManageEvents_BaseEnabledMobileBaseEventHandler m_BaseEnabledMobileBaseDelegate;

        public IBaseManageEvents_BaseSubnetMaskEventHandler m_BaseSubnetMaskDelegate;

        public IBaseManageEvents_BaseGatewayAddressEventHandler m_BaseGatewayAddressDelegate;

        public IBaseManageEvents_KeyLanguageEventHandler m_KeyLanguageDelegate;

        public IBaseManageEvents_KeyVibrationEventHandler m_KeyVibrationDelegate;

        public IBaseManageEvents_CheckCodeFirstEventHandler m_CheckCodeFirstDelegate;

        public IBaseManageEvents_RouterNameEventHandler m_RouterNameDelegate;

        public IBaseManageEvents_RouterPwdEventHandler m_RouterPwdDelegate;

        public IBaseManageEvents_ChannelInterferenceEventHandler m_ChannelInterferenceDelegate;

        public IBaseManageEvents_ChannelAutoChangeEventHandler m_ChannelAutoChangeDelegate;

        public IBaseManageEvents_BaseModelInfoExEventHandler m_BaseModelInfoExDelegate;

        public IBaseManageEvents_KeyIDHideEventHandler m_KeyIDHideDelegate;

        public IBaseManageEvents_KeySharesShowEventHandler m_KeySharesShowDelegate;

        public IBaseManageEvents_MatchStatusExEventHandler m_MatchStatusExDelegate;

        public IBaseManageEvents_BaseBootLoaderEventHandler m_BaseBootLoaderDelegate;

        /// <summary>
        /// Only code in the same assembly can create a sink. It starts with the cookie at zero and
        /// all 26 handlers null, so every callback is a no-op until a field is assigned.
        /// </summary>
        internal IBaseManageEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BasicFeatureDelegate = null;
            this.m_BaseConfigDelegate = null;
            this.m_BaseModelInfoDelegate = null;
            this.m_BaseSoftDogDelegate = null;
            this.m_MatchStatusDelegate = null;
            this.m_ChannelEvaluateDelegate = null;
            this.m_BaseIPAddressDelegate = null;
            this.m_BaseMACAddressDelegate = null;
            this.m_BaseMatchCodeDelegate = null;
            this.m_BaseAddConfigDelegate = null;
            this.m_BaseMultichannelDelegate = null;
            this.m_BaseEnabledMobileBaseDelegate = null;
            this.m_BaseSubnetMaskDelegate = null;
            this.m_BaseGatewayAddressDelegate = null;
            this.m_KeyLanguageDelegate = null;
            this.m_KeyVibrationDelegate = null;
            this.m_CheckCodeFirstDelegate = null;
            this.m_RouterNameDelegate = null;
            this.m_RouterPwdDelegate = null;
            this.m_ChannelInterferenceDelegate = null;
            this.m_ChannelAutoChangeDelegate = null;
            this.m_BaseModelInfoExDelegate = null;
            this.m_KeyIDHideDelegate = null;
            this.m_KeySharesShowDelegate = null;
            this.m_MatchStatusExDelegate = null;
            this.m_BaseBootLoaderDelegate = null;
        }

        #region IBaseManageEvents Members

        /// <summary>
        /// Forwards the six ints in the order received. If the delegate throws, the exception goes
        /// back to whoever called BasicFeature. The return inside the if only ends the method where
        /// it would end anyway.
        /// </summary>
        public void BasicFeature(int BaseID, int KeyReportMode, int KeyOffTime, int BackLightMode, int BuzzerMode, int CommitMode)
        {
            if ((this.m_BasicFeatureDelegate != null))
            {
                this.m_BasicFeatureDelegate(BaseID, KeyReportMode, KeyOffTime, BackLightMode, BuzzerMode, CommitMode);
                return;
            }
        }

        /// <summary>
        /// KeyIDMin and KeyIDMax are passed as given; no check that the minimum is below the
        /// maximum is made here.
        /// </summary>
        public void BaseConfig(int BaseID, int BaseChannel, int KeyIDMin, int KeyIDMax, int RFPower)
        {
            if ((this.m_BaseConfigDelegate != null))
            {
                this.m_BaseConfigDelegate(BaseID, BaseChannel, KeyIDMin, KeyIDMax, RFPower);
                return;
            }
        }

        /// <summary>
        /// Model and both versions arrive as ints, and HSerial is passed on without any null or
        /// empty check.
        /// </summary>
        public void BaseModelInfo(int BaseID, int HModel, int HVer, int SVer, string HSerial)
        {
            if ((this.m_BaseModelInfoDelegate != null))
            {
                this.m_BaseModelInfoDelegate(BaseID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// Both user strings reach the handler exactly as received, with no validation or trimming.
        /// </summary>
        public void BaseSoftDog(int BaseID, string UserPart1, string UserPart2)
        {
            if ((this.m_BaseSoftDogDelegate != null))
            {
                this.m_BaseSoftDogDelegate(BaseID, UserPart1, UserPart2);
                return;
            }
        }

        /// <summary>
        /// The first argument is KeyID, not BaseID, so a handler for this event is told which key
        /// reported, unlike the base-keyed events around it.
        /// </summary>
        public void MatchStatus(int KeyID, int HModel, int HVer, int SVer, string HSerial)
        {
            if ((this.m_MatchStatusDelegate != null))
            {
                this.m_MatchStatusDelegate(KeyID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// RssiMax and RssiAvg are forwarded raw; any scaling or comparison between them is left to
        /// the handler.
        /// </summary>
        public void ChannelEvaluate(int BaseID, int ChannelNo, int RssiMax, int RssiAvg)
        {
            if ((this.m_ChannelEvaluateDelegate != null))
            {
                this.m_ChannelEvaluateDelegate(BaseID, ChannelNo, RssiMax, RssiAvg);
                return;
            }
        }

        /// <summary>
        /// The address stays a string and is not parsed, so an empty or malformed value reaches the
        /// handler unchanged.
        /// </summary>
        public void BaseIPAddress(int BaseID, string Address)
        {
            if ((this.m_BaseIPAddressDelegate != null))
            {
                this.m_BaseIPAddressDelegate(BaseID, Address);
                return;
            }
        }

        /// <summary>
        /// Same shape as BaseIPAddress but routed to its own field, so an IP handler never sees MAC
        /// reports.
        /// </summary>
        public void BaseMACAddress(int BaseID, string Address)
        {
            if ((this.m_BaseMACAddressDelegate != null))
            {
                this.m_BaseMACAddressDelegate(BaseID, Address);
                return;
            }
        }

        /// <summary>
        /// MatchCode is forwarded as a plain string with no length or format check.
        /// </summary>
        public void BaseMatchCode(int BaseID, string MatchCode)
        {
            if ((this.m_BaseMatchCodeDelegate != null))
            {
                this.m_BaseMatchCodeDelegate(BaseID, MatchCode);
                return;
            }
        }

        /// <summary>
        /// MatchMode and BaseName reach the handler together in one call.
        /// </summary>
        public void BaseAddConfig(int BaseID, int MatchMode, string BaseName)
        {
            if ((this.m_BaseAddConfigDelegate != null))
            {
                this.m_BaseAddConfigDelegate(BaseID, MatchMode, BaseName);
                return;
            }
        }

        /// <summary>
        /// All four channel slots are always passed, whatever ChannelNumber says. For example,
        /// ChannelNumber 2 still sends Channel3 and Channel4 along.
        /// </summary>
        public void BaseMultichannel(int BaseID, bool EnabledRelay, bool EnabledKeypadApplyRelay, int ChannelNumber, int Channel1, int Channel2, int Channel3, int Channel4)
        {
            if ((this.m_BaseMultichannelDelegate != null))
            {
                this.m_BaseMultichannelDelegate(BaseID, EnabledRelay, EnabledKeypadApplyRelay, ChannelNumber, Channel1, Channel2, Channel3, Channel4);
                return;
            }
        }

        /// <summary>
        /// The single bool is forwarded as is; nothing here remembers the last value.
        /// </summary>
        public void BaseEnabledMobileBase(int BaseID, bool Enabled)
        {
            if ((this.m_BaseEnabledMobileBaseDelegate != null))
            {
                this.m_BaseEnabledMobileBaseDelegate(BaseID, Enabled);
                return;
            }
        }

        /// <summary>
        /// The mask string is forwarded without parsing.
        /// </summary>
        public void BaseSubnetMask(int BaseID, string Mask)
        {
            if ((this.m_BaseSubnetMaskDelegate != null))
            {
                this.m_BaseSubnetMaskDelegate(BaseID, Mask);
                return;
            }
        }

        /// <summary>
        /// The gateway string is handled like the IP and mask events but goes to its own field.
        /// </summary>
        public void BaseGatewayAddress(int BaseID, string Address)
        {
            if ((this.m_BaseGatewayAddressDelegate != null))
            {
                this.m_BaseGatewayAddressDelegate(BaseID, Address);
                return;
            }
        }

        /// <summary>
        /// Language is an int code forwarded without range checking.
        /// </summary>
        public void KeyLanguage(int BaseID, int Language)
        {
            if ((this.m_KeyLanguageDelegate != null))
            {
                this.m_KeyLanguageDelegate(BaseID, Language);
                return;
            }
        }

        /// <summary>
        /// Vibration is an int code forwarded without range checking.
        /// </summary>
        public void KeyVibration(int BaseID, int Vibration)
        {
            if ((this.m_KeyVibrationDelegate != null))
            {
                this.m_KeyVibrationDelegate(BaseID, Vibration);
                return;
            }
        }

        /// <summary>
        /// CheckMode is forwarded unchanged for the given base.
        /// </summary>
        public void CheckCodeFirst(int BaseID, int CheckMode)
        {
            if ((this.m_CheckCodeFirstDelegate != null))
            {
                this.m_CheckCodeFirstDelegate(BaseID, CheckMode);
                return;
            }
        }

        /// <summary>
        /// BaseMode travels alongside RouterName in the same call, so a handler sees both together.
        /// </summary>
        public void RouterName(int BaseID, int BaseMode, string RouterName)
        {
            if ((this.m_RouterNameDelegate != null))
            {
                this.m_RouterNameDelegate(BaseID, BaseMode, RouterName);
                return;
            }
        }

        /// <summary>
        /// AuthMode, EncryMode and the password string are passed in that order, with no masking or
        /// validation of RouterPwd.
        /// </summary>
        public void RouterPwd(int BaseID, int AuthMode, int EncryMode, string RouterPwd)
        {
            if ((this.m_RouterPwdDelegate != null))
            {
                this.m_RouterPwdDelegate(BaseID, AuthMode, EncryMode, RouterPwd);
                return;
            }
        }

        /// <summary>
        /// Reports a channel number for a base; this is a separate field from ChannelAutoChange
        /// even though the two signatures match.
        /// </summary>
        public void ChannelInterference(int BaseID, int ChannelNo)
        {
            if ((this.m_ChannelInterferenceDelegate != null))
            {
                this.m_ChannelInterferenceDelegate(BaseID, ChannelNo);
                return;
            }
        }

        /// <summary>
        /// Same signature as ChannelInterference, so assigning a handler to one field does not make
        /// it receive the other event.
        /// </summary>
        public void ChannelAutoChange(int BaseID, int ChannelNo)
        {
            if ((this.m_ChannelAutoChangeDelegate != null))
            {
                this.m_ChannelAutoChangeDelegate(BaseID, ChannelNo);
                return;
            }
        }

        /// <summary>
        /// Unlike BaseModelInfo, the versions arrive as strings. The two events use separate
        /// fields, so a handler attached to one never receives the other.
        /// </summary>
        public void BaseModelInfoEx(int BaseID, int HModel, string HVer, string SVer, string HSerial)
        {
            if ((this.m_BaseModelInfoExDelegate != null))
            {
                this.m_BaseModelInfoExDelegate(BaseID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// The KeyIDHide value is forwarded unchanged.
        /// </summary>
        public void KeyIDHide(int BaseID, int KeyIDHide)
        {
            if ((this.m_KeyIDHideDelegate != null))
            {
                this.m_KeyIDHideDelegate(BaseID, KeyIDHide);
                return;
            }
        }

        /// <summary>
        /// SharesShow is forwarded unchanged for the given base.
        /// </summary>
        public void KeySharesShow(int BaseID, int SharesShow)
        {
            if ((this.m_KeySharesShowDelegate != null))
            {
                this.m_KeySharesShowDelegate(BaseID, SharesShow);
                return;
            }
        }

        /// <summary>
        /// Keyed by KeyID like MatchStatus, but with string versions. Each of the two events needs
        /// its own handler.
        /// </summary>
        public void MatchStatusEx(int KeyID, int HModel, string HVer, string SVer, string HSerial)
        {
            if ((this.m_MatchStatusExDelegate != null))
            {
                this.m_MatchStatusExDelegate(KeyID, HModel, HVer, SVer, HSerial);
                return;
            }
        }

        /// <summary>
        /// LoaderState is forwarded raw; this is the last callback, and like the rest it does
        /// nothing when its field is null.
        /// </summary>
        public void BaseBootLoader(int BaseID, int LoaderState)
        {
            if ((this.m_BaseBootLoaderDelegate != null))
            {
                this.m_BaseBootLoaderDelegate(BaseID, LoaderState);
                return;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
