namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void INumberEvents_KeyStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] double dwTimeStamp);
}
