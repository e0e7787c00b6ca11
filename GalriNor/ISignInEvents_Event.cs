/*
 * Turns the fourteen ISignInEvents callbacks into .NET events. The provider half of
 * ISignInEvents_EventProvider implements each event explicitly. It forwards += to the add_ method
 * and -= to the remove_ method of the same name, so subscribers reach these events only through an
 * ISignInEvents_Event reference.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of ISignInEvents as .NET events. The runtime hands a subscription on a COM object to
    /// ISignInEvents_EventProvider, which advises a sink helper on the object's connection point.
    /// </summary>
    [ComEventInterface(typeof(ISignInEvents), typeof(ISignInEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISignInEvents_Event
    {
        /// <summary>
        /// ComVisible(false) keeps this interface out of what COM sees; only managed code
        /// subscribes through it.
        /// </summary>
        event ISignInEvents_KeyStatusEventHandler KeyStatus;
        
        event ISignInEvents_KeyAuthorizeEventHandler KeyAuthorize;
        
        /// <summary>
        /// Its handler takes the string and int error code of ISignInEvents.BackgroundSignInStatus,
        /// DispId 203.
        /// </summary>
        event ISignInEvents_BackgroundSignInStatusEventHandler BackgroundSignInStatus;
        
        event ISignInEvents_KeyPressStatusEventHandler KeyPressStatus;
        
        event ISignInEvents_KeyLoginStatusEventHandler KeyLoginStatus;
        
        /// <summary>
        /// Handler signature (string, int, string, int) matches ISignInEvents.DynamicID, DispId
        /// 206.
        /// </summary>
        event ISignInEvents_DynamicIDEventHandler DynamicID;
        
        event ISignInEvents_KeyLoginHardInfoEventHandler KeyLoginHardInfo;
        
        event ISignInEvents_KeyAuthorizeSNEventHandler KeyAuthorizeSN;
        
        event ISignInEvents_KeyLoginStatusSNEventHandler KeyLoginStatusSN;
        
        event ISignInEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event ISignInEvents_KeyLoginInfoSNEventHandler KeyLoginInfoSN;
        
        event ISignInEvents_KeyLoginHardInfoExEventHandler KeyLoginHardInfoEx;
        
        event ISignInEvents_KeyStatusUID2EventHandler KeyStatusUID2;
        
        /// <summary>
        /// Handler signature (string, int, int) matches ISignInEvents.BaseCmdStatus, DispId 214.
        /// </summary>
        event ISignInEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
    
    /// <summary>
    /// Implements the events of ISignInEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class ISignInEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation means the event is not a public member of the provider class,
        /// and C# requires both accessors.
        /// </summary>
        event ISignInEvents_KeyStatusEventHandler ISignInEvents_Event.KeyStatus
        {
            // Each += calls add_KeyStatus once, so subscribing one delegate twice makes two calls.
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event ISignInEvents_KeyAuthorizeEventHandler ISignInEvents_Event.KeyAuthorize
        {
            add { add_KeyAuthorize(value); }
            remove { remove_KeyAuthorize(value); }
        }
        
        event ISignInEvents_BackgroundSignInStatusEventHandler ISignInEvents_Event.BackgroundSignInStatus
        {
            add { add_BackgroundSignInStatus(value); }
            remove { remove_BackgroundSignInStatus(value); }
        }
        
        event ISignInEvents_KeyPressStatusEventHandler ISignInEvents_Event.KeyPressStatus
        {
            add { add_KeyPressStatus(value); }
            remove { remove_KeyPressStatus(value); }
        }
        
        /// <summary>
        /// Like every pair here, the accessors hold no state; the provider's add_ and remove_
        /// methods keep it.
        /// </summary>
        event ISignInEvents_KeyLoginStatusEventHandler ISignInEvents_Event.KeyLoginStatus
        {
            add { add_KeyLoginStatus(value); }
            remove { remove_KeyLoginStatus(value); }
        }
        
        event ISignInEvents_DynamicIDEventHandler ISignInEvents_Event.DynamicID
        {
            add { add_DynamicID(value); }
            remove { remove_DynamicID(value); }
        }
        
        event ISignInEvents_KeyLoginHardInfoEventHandler ISignInEvents_Event.KeyLoginHardInfo
        {
            add { add_KeyLoginHardInfo(value); }
            remove { remove_KeyLoginHardInfo(value); }
        }
        
        event ISignInEvents_KeyAuthorizeSNEventHandler ISignInEvents_Event.KeyAuthorizeSN
        {
            add { add_KeyAuthorizeSN(value); }
            remove { remove_KeyAuthorizeSN(value); }
        }
        
        event ISignInEvents_KeyLoginStatusSNEventHandler ISignInEvents_Event.KeyLoginStatusSN
        {
            add { add_KeyLoginStatusSN(value); }
            remove { remove_KeyLoginStatusSN(value); }
        }
        
        event ISignInEvents_KeyStatusSNEventHandler ISignInEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event ISignInEvents_KeyLoginInfoSNEventHandler ISignInEvents_Event.KeyLoginInfoSN
        {
            add { add_KeyLoginInfoSN(value); }
            remove { remove_KeyLoginInfoSN(value); }
        }
        
        /// <summary>
        /// KeyLoginHardInfoEx and KeyLoginHardInfo are separate events with separate handler types,
        /// forwarded to separate methods.
        /// </summary>
        event ISignInEvents_KeyLoginHardInfoExEventHandler ISignInEvents_Event.KeyLoginHardInfoEx
        {
            add { add_KeyLoginHardInfoEx(value); }
            remove { remove_KeyLoginHardInfoEx(value); }
        }
        
        event ISignInEvents_KeyStatusUID2EventHandler ISignInEvents_Event.KeyStatusUID2
        {
            add { add_KeyStatusUID2(value); }
            remove { remove_KeyStatusUID2(value); }
        }
        
        /// <summary>
        /// This is the last of the fourteen explicit events; a new one would need its own add_ and
        /// remove_ pair on the provider.
        /// </summary>
        event ISignInEvents_BaseCmdStatusEventHandler ISignInEvents_Event.BaseCmdStatus
        {
            add { add_BaseCmdStatus(value); }
            remove { remove_BaseCmdStatus(value); }
        }
    }
}
