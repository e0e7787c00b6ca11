namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseModelInfoEx event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseModelInfoExEventHandler([In] int BaseID, [In] int HModel, [In, MarshalAs(UnmanagedType.BStr)] string HVer, [In, MarshalAs(UnmanagedType.BStr)] string SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
}
