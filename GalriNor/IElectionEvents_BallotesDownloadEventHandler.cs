namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BallotesDownload event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectionEvents_BallotesDownloadEventHandler([In()] int KeyID, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
}
