namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseMatchCode event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseMatchCodeEventHandler([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string MatchCode);
}
