namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the Referrer event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectionEvents_ReferrerEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int CommitOK, [In()] int ReferrerID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.BStr)] string ReferrerName);
}
