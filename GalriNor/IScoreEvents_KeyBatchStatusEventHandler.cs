namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyBatchStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IScoreEvents_KeyBatchStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] int MsgType, [In()] int HardWare, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer);
}
