namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBatchScoreEvents_KeyStatusEventHandler([MarshalAs(UnmanagedType.BStr), In] string BaseTag, [In] int KeyID, [In] int CommitOK, [MarshalAs(UnmanagedType.BStr), In] string KeyValue);
}
