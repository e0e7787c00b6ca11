namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyTestStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyTestStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeyset, [In()] double dwTimeStamp);
}
