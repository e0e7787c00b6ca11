namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DataDownloadSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_DataDownloadSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string StartFlag, [In()] int cur, [In()] [MarshalAs(UnmanagedType.BStr)] string SN);
}
