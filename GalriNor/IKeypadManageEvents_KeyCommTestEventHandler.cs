/*
 * Handler signature carrying a keypad's send and receive counts and two RSSI readings.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyCommTestEventHandler([In()] int KeyID, [In()] int SendTimes, [In()] int ReceiveTimes, [In()] int BaseRSSI, [In()] int KeyRSSI);
}
