namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStudentName event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyStudentNameEventHandler([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentName);
}
