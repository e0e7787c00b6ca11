namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ExamResultSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_ExamResultSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ExamID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
}
