namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ReceiveMessage event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMessageEvents_ReceiveMessageEventHandler([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
}
