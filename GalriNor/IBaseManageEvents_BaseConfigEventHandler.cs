/*
 * Handler signature for the BaseConfig event of IBaseManageEvents_Event; the five int arguments
 * are passed by value into managed code.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseConfigEventHandler([In] int BaseID, [In] int BaseChannel, [In] int KeyIDMin, [In] int KeyIDMax, [In] int RFPower);
}
