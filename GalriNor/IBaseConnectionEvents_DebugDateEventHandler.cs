/*
 * Declares the DebugDate handler type. Its two ints and string match the callback method, so the
 * arguments pass straight through.
 */
namespace GalriNor
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_DebugDateEventHandler([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataValue);
}
