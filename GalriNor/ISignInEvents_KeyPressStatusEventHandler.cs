namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyPressStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyPressStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string sKeyChar, [In()] double InterTimer);
}
