namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyLoginHardInfo event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyLoginHardInfoEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string sKeyPath, [In()] int errCode, [In()] int iType, [In()] int iKeyIndex, [In()] int iUseCount, [In()] [MarshalAs(UnmanagedType.BStr)] string sDate);
}
