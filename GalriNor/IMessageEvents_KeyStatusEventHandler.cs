/*
 * Handler signature pairing a keypad ID with a SendStatus code, both ints.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IMessageEvents_KeyStatusEventHandler([In()] int KeyID, [In()] int SendStatus);
}
