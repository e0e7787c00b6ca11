/*
 * Handler signature for the BaseEnabledMobileBase event of IBaseManageEvents_Event; the flag
 * arrives as a bool.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseEnabledMobileBaseEventHandler([In] int BaseID, [In] bool Enabled);
}
