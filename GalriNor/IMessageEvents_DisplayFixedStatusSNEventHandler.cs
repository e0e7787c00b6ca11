namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DisplayFixedStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMessageEvents_DisplayFixedStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int Status);
}
