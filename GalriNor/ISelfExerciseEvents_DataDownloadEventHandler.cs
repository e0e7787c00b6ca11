namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownload event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISelfExerciseEvents_DataDownloadEventHandler([In] int KeyID, [In] int DownloadStatus, [In, MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
}
