namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseSubnetMask event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseSubnetMaskEventHandler([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string Mask);
}
