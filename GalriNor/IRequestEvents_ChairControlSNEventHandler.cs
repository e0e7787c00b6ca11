namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ChairControlSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRequestEvents_ChairControlSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ControlType, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
}
