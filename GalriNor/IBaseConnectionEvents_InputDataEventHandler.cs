/*
 * Declares the InputData handler type, whose VARIANT payload arrives as an object of any runtime
 * type.
 */
namespace GalriNor
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_InputDataEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);
}
