namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyLoginStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyLoginStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
}
