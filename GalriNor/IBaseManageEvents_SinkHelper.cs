#pragma warning disable 1591

namespace GalriNor
{
    /// <summary>
    /// Event sink for IBaseManageEvents, with one public delegate field per event and one
    /// forwarding method per interface member. Adding or reordering members must follow the
    /// interface, or COM calls will land on the wrong method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBaseManageEvents_SinkHelper : IBaseManageEvents
    {
        
        /// <summary>
        /// Connection cookie for this sink, 0 until assigned from outside; it identifies the
        /// connection when the sink is removed.
        /// </summary>
        public int m_dwCookie;
        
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
        /// All fields start null, so every base event is ignored until a handler is stored in its
        /// field.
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
        /// Each method below calls its delegate only when one is set and otherwise does nothing; no
        /// method reports to the base whether the event was handled.
        /// </summary>
        public void BasicFeature(int a, int b, int c, int d, int e, int f)
        {
            if ((this.m_BasicFeatureDelegate != null))
            {
                this.m_BasicFeatureDelegate(a, b, c, d, e, f);
                return;
            }
        }

        public void BaseConfig(int a, int b, int c, int d, int e)
        {
            if ((this.m_BaseConfigDelegate != null))
            {
                this.m_BaseConfigDelegate(a, b, c, d, e);
                return;
            }
        }

        public void BaseModelInfo(int a, int b, int c, int d, string e)
        {
            if ((this.m_BaseModelInfoDelegate != null))
            {
                this.m_BaseModelInfoDelegate(a, b, c, d, e);
                return;
            }
        }

        public void BaseSoftDog(int a, string b, string c)
        {
            if ((this.m_BaseSoftDogDelegate != null))
            {
                this.m_BaseSoftDogDelegate(a, b, c);
                return;
            }
        }

        public void MatchStatus(int a, int b, int c, int d, string e)
        {
            if ((this.m_MatchStatusDelegate != null))
            {
                this.m_MatchStatusDelegate(a, b, c, d, e);
                return;
            }
        }

        public void ChannelEvaluate(int a, int b, int c, int d)
        {
            if ((this.m_ChannelEvaluateDelegate != null))
            {
                this.m_ChannelEvaluateDelegate(a, b, c, d);
                return;
            }
        }

        public void BaseIPAddress(int a, string b)
        {
            if ((this.m_BaseIPAddressDelegate != null))
            {
                this.m_BaseIPAddressDelegate(a, b);
                return;
            }
        }

        public void BaseMACAddress(int a, string b)
        {
            if ((this.m_BaseMACAddressDelegate != null))
            {
                this.m_BaseMACAddressDelegate(a, b);
                return;
            }
        }

        public void BaseMatchCode(int a, string b)
        {
            if ((this.m_BaseMatchCodeDelegate != null))
            {
                this.m_BaseMatchCodeDelegate(a, b);
                return;
            }
        }

        public void BaseAddConfig(int a, int b, string c)
        {
            if ((this.m_BaseAddConfigDelegate != null))
            {
                this.m_BaseAddConfigDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Booleans arrive already converted from the COM boolean type by the interop layer, so
        /// handlers get ordinary bool values.
        /// </summary>
        public void BaseMultichannel(int a, bool b, bool c, int d, int e, int f, int g, int h)
        {
            if ((this.m_BaseMultichannelDelegate != null))
            {
                this.m_BaseMultichannelDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }

        public void BaseEnabledMobileBase(int a, bool b)
        {
            if ((this.m_BaseEnabledMobileBaseDelegate != null))
            {
                this.m_BaseEnabledMobileBaseDelegate(a, b);
                return;
            }
        }

        public void BaseSubnetMask(int a, string b)
        {
            if ((this.m_BaseSubnetMaskDelegate != null))
            {
                this.m_BaseSubnetMaskDelegate(a, b);
                return;
            }
        }

        public void BaseGatewayAddress(int a, string b)
        {
            if ((this.m_BaseGatewayAddressDelegate != null))
            {
                this.m_BaseGatewayAddressDelegate(a, b);
                return;
            }
        }

        public void KeyLanguage(int a, int b)
        {
            if ((this.m_KeyLanguageDelegate != null))
            {
                this.m_KeyLanguageDelegate(a, b);
                return;
            }
        }

        public void KeyVibration(int a, int b)
        {
            if ((this.m_KeyVibrationDelegate != null))
            {
                this.m_KeyVibrationDelegate(a, b);
                return;
            }
        }

        public void CheckCodeFirst(int a, int b)
        {
            if ((this.m_CheckCodeFirstDelegate != null))
            {
                this.m_CheckCodeFirstDelegate(a, b);
                return;
            }
        }

        public void RouterName(int a, int b, string c)
        {
            if ((this.m_RouterNameDelegate != null))
            {
                this.m_RouterNameDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// The string argument is passed through as received; this class neither copies nor clears
        /// it after the handler returns.
        /// </summary>
        public void RouterPwd(int a, int b, int c, string d)
        {
            if ((this.m_RouterPwdDelegate != null))
            {
                this.m_RouterPwdDelegate(a, b, c, d);
                return;
            }
        }

        public void ChannelInterference(int a, int b)
        {
            if ((this.m_ChannelInterferenceDelegate != null))
            {
                this.m_ChannelInterferenceDelegate(a, b);
                return;
            }
        }

        public void ChannelAutoChange(int a, int b)
        {
            if ((this.m_ChannelAutoChangeDelegate != null))
            {
                this.m_ChannelAutoChangeDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// Like MatchStatusEx, this carries three strings that the handler receives as they came,
        /// null included, since there are no checks here.
        /// </summary>
        public void BaseModelInfoEx(int a, int b, string c, string d, string e)
        {
            if ((this.m_BaseModelInfoExDelegate != null))
            {
                this.m_BaseModelInfoExDelegate(a, b, c, d, e);
                return;
            }
        }

        public void KeyIDHide(int a, int b)
        {
            if ((this.m_KeyIDHideDelegate != null))
            {
                this.m_KeyIDHideDelegate(a, b);
                return;
            }
        }

        public void KeySharesShow(int a, int b)
        {
            if ((this.m_KeySharesShowDelegate != null))
            {
                this.m_KeySharesShowDelegate(a, b);
                return;
            }
        }

        public void MatchStatusEx(int a, int b, string c, string d, string e)
        {
            if ((this.m_MatchStatusExDelegate != null))
            {
                this.m_MatchStatusExDelegate(a, b, c, d, e);
                return;
            }
        }

        public void BaseBootLoader(int a, int b)
        {
            if ((this.m_BaseBootLoaderDelegate != null))
            {
                this.m_BaseBootLoaderDelegate(a, b);
                return;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
