namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseCmdStatus event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExaminationEvents_BaseCmdStatusEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string BaseTag, [In()] int CmdType, [In()] int CmdStatus);
}
