/*
 * Exposes the seven IKeypadManageEvents callbacks as .NET events and connects each one to the
 * event provider. Adding a handler through the interface calls the provider's add_ method for that
 * event, and removing one calls the matching remove_ method. The accessors keep no state and take
 * no lock of their own, so connection handling and thread safety are decided by those methods. The
 * ComEventInterface attribute names the source interface and the provider type that serve these
 * events.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IKeypadManageEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IKeypadManageEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IKeypadManageEvents), typeof(IKeypadManageEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IKeypadManageEvents_Event
    {
        event IKeypadManageEvents_KeyConfigEventHandler KeyConfig;
        
        event IKeypadManageEvents_KeyModelInfoEventHandler KeyModelInfo;
        
        event IKeypadManageEvents_KeyCommTestEventHandler KeyCommTest;
        
        event IKeypadManageEvents_KeyConfigMatchModeEventHandler KeyConfigMatchMode;
        
        event IKeypadManageEvents_KeyStudentNameEventHandler KeyStudentName;
        
        event IKeypadManageEvents_KeyStudentIDEventHandler KeyStudentID;
        
        event IKeypadManageEvents_KeyModelInfoExEventHandler KeyModelInfoEx;
    }
    
    /// <summary>
    /// Implements the events of IKeypadManageEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IKeypadManageEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so the event is reachable only through an
        /// IKeypadManageEvents_Event reference, not as a member of the provider class itself.
        /// </summary>
        event IKeypadManageEvents_KeyConfigEventHandler IKeypadManageEvents_Event.KeyConfig
        {
            // The handler is passed on unchanged, null included; what a null or repeated handler
            // does is decided by add_KeyConfig.
            add { add_KeyConfig(value); }
            remove { remove_KeyConfig(value); }
        }
        
        event IKeypadManageEvents_KeyModelInfoEventHandler IKeypadManageEvents_Event.KeyModelInfo
        {
            add { add_KeyModelInfo(value); }
            remove { remove_KeyModelInfo(value); }
        }
        
        event IKeypadManageEvents_KeyCommTestEventHandler IKeypadManageEvents_Event.KeyCommTest
        {
            add { add_KeyCommTest(value); }
            remove { remove_KeyCommTest(value); }
        }
        
        event IKeypadManageEvents_KeyConfigMatchModeEventHandler IKeypadManageEvents_Event.KeyConfigMatchMode
        {
            add { add_KeyConfigMatchMode(value); }
            remove { remove_KeyConfigMatchMode(value); }
        }
        
        event IKeypadManageEvents_KeyStudentNameEventHandler IKeypadManageEvents_Event.KeyStudentName
        {
            add { add_KeyStudentName(value); }
            remove { remove_KeyStudentName(value); }
        }
        
        event IKeypadManageEvents_KeyStudentIDEventHandler IKeypadManageEvents_Event.KeyStudentID
        {
            add { add_KeyStudentID(value); }
            remove { remove_KeyStudentID(value); }
        }
        
        /// <summary>
        /// Each event declared in the interface needs an explicit accessor pair like this one, or
        /// the class fails to compile.
        /// </summary>
        event IKeypadManageEvents_KeyModelInfoExEventHandler IKeypadManageEvents_Event.KeyModelInfoEx
        {
            add { add_KeyModelInfoEx(value); }
            remove { remove_KeyModelInfoEx(value); }
        }
    }
}
