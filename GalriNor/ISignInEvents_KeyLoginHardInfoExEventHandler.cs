namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyLoginHardInfoEx event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISignInEvents_KeyLoginHardInfoExEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string psKeyPath, [In()] int errCode, [In()] int main_status, [In()] [MarshalAs(UnmanagedType.BStr)] string packetHex, [In()] [MarshalAs(UnmanagedType.BStr)] string pad, [In()] [MarshalAs(UnmanagedType.BStr)] string date);
}
