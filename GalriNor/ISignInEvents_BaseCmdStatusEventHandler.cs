namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseCmdStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_BaseCmdStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] int iKeyUid);
}
