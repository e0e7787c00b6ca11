namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ChairControl event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRequestEvents_ChairControlEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int ControlType, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
}
