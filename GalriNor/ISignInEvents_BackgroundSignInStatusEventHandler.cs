namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BackgroundSignInStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_BackgroundSignInStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode);
}
