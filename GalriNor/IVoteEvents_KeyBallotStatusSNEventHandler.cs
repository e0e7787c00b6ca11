namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyBallotStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_KeyBallotStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string staturaw, [In()] [MarshalAs(UnmanagedType.BStr)] string strSN, [In()] [MarshalAs(UnmanagedType.BStr)] string strAnser, [In()] [MarshalAs(UnmanagedType.BStr)] string strstatu, [In()] double dDateTime);
}
