namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownload event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_DataDownloadEventHandler([In()] int Maxnum, [In()] int cur, [In()] [MarshalAs(UnmanagedType.BStr)] string Status);
}
