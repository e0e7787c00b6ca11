namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the HomeworkResultSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHomeworkEvents_HomeworkResultSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int HomeworkID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
}
