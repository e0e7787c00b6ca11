namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyLoginStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyLoginStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
}
