namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownloadSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchVoteEvents_DataDownloadSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] int totalNum, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
}
