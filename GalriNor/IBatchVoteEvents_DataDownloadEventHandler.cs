namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownload event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchVoteEvents_DataDownloadEventHandler([In()] int QID, [In()] int totalNum, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
}
