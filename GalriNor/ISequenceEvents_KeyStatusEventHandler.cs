namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISequenceEvents_KeyStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Status, [In()] int QuestionID, [In()] [MarshalAs(UnmanagedType.BStr)] string SN, [In()] double dDateTime);
}
