/*
 * Handler signature for the BaseBootLoader event of IBaseManageEvents_Event; ComVisible(false)
 * keeps it from being exposed to COM.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseBootLoaderEventHandler([In] int BaseID, [In] int LoaderState);
}
