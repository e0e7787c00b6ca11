/*
 * Handler signature taking KeyID, OffTime and MatchMode, the values SetConfigMatchMode accepts.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyConfigMatchModeEventHandler([In()] int KeyID, [In()] int OffTime, [In()] int MatchMode);
}
