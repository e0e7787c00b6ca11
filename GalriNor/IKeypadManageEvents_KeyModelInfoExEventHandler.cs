namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyModelInfoEx event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyModelInfoExEventHandler([In()] int KeyID, [In()] int HModel, [In()] [MarshalAs(UnmanagedType.BStr)] string HVer, [In()] [MarshalAs(UnmanagedType.BStr)] string SVer, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial);
}
