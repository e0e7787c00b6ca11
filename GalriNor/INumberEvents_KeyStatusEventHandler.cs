namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the KeyStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void INumberEvents_KeyStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] int iKeyStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSN, [In()] double dwTimeStamp);
}
