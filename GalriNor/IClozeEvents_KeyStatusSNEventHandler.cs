namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IClozeEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
}
