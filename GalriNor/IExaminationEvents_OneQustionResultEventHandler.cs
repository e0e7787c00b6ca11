namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the OneQustionResult event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_OneQustionResultEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int KeyID, [In()] int QuestionNumber, [In()] [MarshalAs(UnmanagedType.BStr)] string KeyValue, [In()] double KeyTime);
}
