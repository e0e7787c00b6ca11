/*
 * Handler signature for the BaseMultichannel event of IBaseManageEvents_Event, taking two bool
 * flags and five int arguments after BaseID, all passed by value.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseMultichannelEventHandler([In] int BaseID, [In] bool EnabledRelay, [In] bool EnabledKeypadApplyRelay, [In] int ChannelNumber, [In] int Channel1, [In] int Channel2, [In] int Channel3, [In] int Channel4);
}
