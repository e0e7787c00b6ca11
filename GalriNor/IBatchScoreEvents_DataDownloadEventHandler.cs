namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownload event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchScoreEvents_DataDownloadEventHandler([In] int KeyID, [In] int DownloadStatus, [MarshalAs(UnmanagedType.BStr), In] string DownloadInfo);
}
