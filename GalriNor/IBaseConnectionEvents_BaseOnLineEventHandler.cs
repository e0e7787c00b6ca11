/*
 * Declares the handler type for BaseOnLine, taking a base id and state.
 */
namespace GalriNor
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_BaseOnLineEventHandler([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseState);
}
