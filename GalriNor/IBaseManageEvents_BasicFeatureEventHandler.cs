/*
 * Handler signature for the BasicFeature event of IBaseManageEvents_Event; it receives the base ID
 * followed by five int settings, all passed by value.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBaseManageEvents_BasicFeatureEventHandler([In] int BaseID, [In] int KeyReportMode, [In] int KeyOffTime, [In] int BackLightMode, [In] int BuzzerMode, [In] int CommitMode);
}
