namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseAddConfig event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseAddConfigEventHandler([In] int BaseID, [In] int MatchMode, [In, MarshalAs(UnmanagedType.BStr)] string BaseName);
}
