namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseMACAddress event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseMACAddressEventHandler([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Address);
}
