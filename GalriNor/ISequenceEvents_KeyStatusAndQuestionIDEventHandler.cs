namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusAndQuestionID event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISequenceEvents_KeyStatusAndQuestionIDEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime, [In()] int ID);
}
