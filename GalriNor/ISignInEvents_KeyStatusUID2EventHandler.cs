namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusUID2 event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyStatusUID2EventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int errCode, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] double LoginTime, [In()] double Timer, [In()] int iMode, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeID);
}
