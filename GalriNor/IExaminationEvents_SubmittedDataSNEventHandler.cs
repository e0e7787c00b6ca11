namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the SubmittedDataSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_SubmittedDataSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int QuestionNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
}
