namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the RouterPwd event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_RouterPwdEventHandler([In] int BaseID, [In] int AuthMode, [In] int EncryMode, [In, MarshalAs(UnmanagedType.BStr)] string RouterPwd);
}
