namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchVoteEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] int MsgType, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
}
