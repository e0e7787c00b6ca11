/*
 * Delegate for ClearCounter handlers, receiving only the int KeyID.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IExaminationEvents_ClearCounterEventHandler([In] int KeyID);
}
