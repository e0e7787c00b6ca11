namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IScoreEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer, [In()] double Rate);
}
