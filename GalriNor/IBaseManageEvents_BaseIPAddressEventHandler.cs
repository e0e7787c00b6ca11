namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseIPAddress event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseIPAddressEventHandler([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
}
