namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseCmdStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void INumberEvents_BaseCmdStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] int iStatus, [In()] int iReason);
}
