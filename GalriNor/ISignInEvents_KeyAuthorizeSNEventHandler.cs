namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyAuthorizeSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyAuthorizeSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int iCount, [In()] [MarshalAs(UnmanagedType.BStr)] string sKeySN, [In()] int iErrCode);
}
