namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IScoreEvents_KeyStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Msg, [In()] int MsgType, [In()] [MarshalAs(UnmanagedType.BStr)] string buffer, [In()] double Rate);
}
