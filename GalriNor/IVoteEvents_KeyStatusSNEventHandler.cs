namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] [MarshalAs(UnmanagedType.BStr)] string StartSN, [In()] [MarshalAs(UnmanagedType.BStr)] string EndSN, [In()] double dDateTime);
}
