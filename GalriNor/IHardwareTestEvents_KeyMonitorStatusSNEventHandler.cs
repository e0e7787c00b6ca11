namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyMonitorStatusSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyMonitorStatusSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] int iStatus, [In()] int iCurrentError, [In()] double dwTimeStamp, [In()] int iCases, [In()] double dwGaTimeStamp);
}
