namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString, [In()] double DbTimer);
}
