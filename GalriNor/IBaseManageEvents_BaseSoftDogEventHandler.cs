namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate used to subscribe to the BaseSoftDog event from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseManageEvents_BaseSoftDogEventHandler([In] int BaseID, [In, MarshalAs(UnmanagedType.BStr)] string UserPart1, [In, MarshalAs(UnmanagedType.BStr)] string UserPart2);
}
