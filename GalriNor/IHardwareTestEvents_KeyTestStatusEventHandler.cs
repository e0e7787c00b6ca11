namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyTestStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyTestStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] int iStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeyset);
}
