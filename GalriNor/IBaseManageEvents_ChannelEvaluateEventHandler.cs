/*
 * Handler signature for the ChannelEvaluate event of IBaseManageEvents_Event, taking a channel
 * number and two RSSI integers.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_ChannelEvaluateEventHandler([In] int BaseID, [In] int ChannelNo, [In] int RssiMax, [In] int RssiAvg);
}
