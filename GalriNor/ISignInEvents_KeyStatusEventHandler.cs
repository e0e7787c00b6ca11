namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
}
