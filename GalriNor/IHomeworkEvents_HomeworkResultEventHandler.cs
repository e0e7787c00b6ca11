namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the HomeworkResult event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHomeworkEvents_HomeworkResultEventHandler([In()] int KeyID, [In()] int HomeworkID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
}
