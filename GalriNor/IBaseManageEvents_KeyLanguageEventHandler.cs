/*
 * Handler signature for the KeyLanguage event of IBaseManageEvents_Event; it is not exposed to
 * COM.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_KeyLanguageEventHandler([In] int BaseID, [In] int Language);
}
