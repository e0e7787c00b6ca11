namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ExamResult event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_ExamResultEventHandler([In()] int KeyID, [In()] int ExamID, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
}
