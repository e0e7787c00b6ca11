namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyBallotStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_KeyBallotStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string strAnswer, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime);
}
