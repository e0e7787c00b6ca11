/*
 * Handler signature pairing a keypad ID with a Status code, both ints.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IMessageEvents_DisplayFixedStatusEventHandler([In()] int KeyID, [In()] int Status);
}
