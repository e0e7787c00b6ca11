/*
 * Handler signature for the BaseModelInfo event of IBaseManageEvents_Event; HSerial arrives as a
 * BSTR marshaled into a managed string.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseModelInfoEventHandler([In] int BaseID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
}
