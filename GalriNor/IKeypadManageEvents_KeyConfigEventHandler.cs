/*
 * Handler signature taking a keypad ID and its OffTime, both ints.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyConfigEventHandler([In()] int KeyID, [In()] int OffTime);
}
