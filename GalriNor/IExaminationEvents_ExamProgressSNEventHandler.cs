namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the ExamProgressSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_ExamProgressSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int QuestionNumber, [In()] int Done, [In()] int ChangeTimes, [In()] int Seconds);
}
