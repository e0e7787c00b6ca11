namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyMonitorStatusIDAndSN event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachineSN, [In()] int iStatus, [In()] int iCurrentError, [In()] int iTotalError, [In()] double dwTimeStamp, [In()] int iCases, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKeySN);
}
