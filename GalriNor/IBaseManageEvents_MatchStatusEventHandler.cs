/*
 * Handler signature for the MatchStatus event of IBaseManageEvents_Event; it starts with KeyID
 * rather than BaseID, and HSerial arrives as a BSTR.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_MatchStatusEventHandler([In] int KeyID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
}
