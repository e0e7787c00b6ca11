namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IBaseManageEvents as .NET events. The runtime hands a subscription on a COM object
    /// to IBaseManageEvents_EventProvider, which advises a sink helper on the object's connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(IBaseManageEvents), typeof(IBaseManageEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBaseManageEvents_Event
    {
        event IBaseManageEvents_BasicFeatureEventHandler BasicFeature;
        
        event IBaseManageEvents_BaseConfigEventHandler BaseConfig;
        
        event IBaseManageEvents_BaseModelInfoEventHandler BaseModelInfo;
        
        event IBaseManageEvents_BaseSoftDogEventHandler BaseSoftDog;
        
        event IBaseManageEvents_MatchStatusEventHandler MatchStatus;
        
        event IBaseManageEvents_ChannelEvaluateEventHandler ChannelEvaluate;
        
        event IBaseManageEvents_BaseIPAddressEventHandler BaseIPAddress;
        
        event IBaseManageEvents_BaseMACAddressEventHandler BaseMACAddress;
        
        event IBaseManageEvents_BaseMatchCodeEventHandler BaseMatchCode;
        
        event IBaseManageEvents_BaseAddConfigEventHandler BaseAddConfig;
        
        event IBaseManageEvents_BaseMultichannelEventHandler BaseMultichannel;
        
        event IBaseManageEvents_BaseEnabledMobileBaseEventHandler BaseEnabledMobileBase;
        
        event IBaseManageEvents_BaseSubnetMaskEventHandler BaseSubnetMask;
        
        event IBaseManageEvents_BaseGatewayAddressEventHandler BaseGatewayAddress;
        
        event IBaseManageEvents_KeyLanguageEventHandler KeyLanguage;
        
        event IBaseManageEvents_KeyVibrationEventHandler KeyVibration;
        
        event IBaseManageEvents_CheckCodeFirstEventHandler CheckCodeFirst;
        
        event IBaseManageEvents_RouterNameEventHandler RouterName;
        
        event IBaseManageEvents_RouterPwdEventHandler RouterPwd;
        
        event IBaseManageEvents_ChannelInterferenceEventHandler ChannelInterference;
        
        event IBaseManageEvents_ChannelAutoChangeEventHandler ChannelAutoChange;
        
        event IBaseManageEvents_BaseModelInfoExEventHandler BaseModelInfoEx;
        
        event IBaseManageEvents_KeyIDHideEventHandler KeyIDHide;
        
        event IBaseManageEvents_KeySharesShowEventHandler KeySharesShow;
        
        event IBaseManageEvents_MatchStatusExEventHandler MatchStatusEx;
        
        event IBaseManageEvents_BaseBootLoaderEventHandler BaseBootLoader;
    }
    
    internal sealed partial class IBaseManageEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still listed is unadvised by its own cookie,
        /// the connection point is released and both fields are cleared, so that a later add
        /// connects again. No exception leaves it; a provider that never connected does nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((IBaseManageEvents_SinkHelper)sinkHelper).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
