namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the RouterName event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_RouterNameEventHandler([In] int BaseID, [In] int BaseMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterName);
}
