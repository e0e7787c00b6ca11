namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchEvaluationEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int CommitOK, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue);
}
