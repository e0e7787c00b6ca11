/*
 * Delegate type for KeyCleanRecord handlers, with that callback's parameters.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IScoreEvents_KeyCleanRecordEventHandler([In] int KeyID, [In] int CleanStatus);
}
