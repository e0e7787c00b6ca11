/*
 * Handler signature with SetModelInfo's parameter list, where HSerial is marshalled as a BSTR.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IKeypadManageEvents_KeyModelInfoEventHandler([In()] int KeyID, [In()] int HModel, [In()] int HVer, [In()] int SVer, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial);
}
