namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownloadSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_DataDownloadSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int DownloadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
}
