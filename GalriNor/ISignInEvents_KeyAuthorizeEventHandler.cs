namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyAuthorize event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyAuthorizeEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int iCount, [In()] int iErrCode);
}
