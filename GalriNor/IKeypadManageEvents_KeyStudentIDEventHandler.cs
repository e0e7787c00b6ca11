namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStudentID event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyStudentIDEventHandler([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentID);
}
