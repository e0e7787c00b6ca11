namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the DynamicID event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_DynamicIDEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string psKeyPath, [In()] int errCode, [In()] [MarshalAs(UnmanagedType.BStr)] string psNetCode, [In()] int iCount);
}
