namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyLoginInfoSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyLoginInfoSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ErrorCode, [In()] int iUid, [In()] int iTimeLeft, [In()] int iStartData, [In()] [MarshalAs(UnmanagedType.BStr)] string sTime, [In()] double DbTimer);
}
