/*
 * Declares the OutputData handler type, taking one VARIANT payload as object, as InputData's does.
 */
namespace GalriNor
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_OutputDataEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);
}
