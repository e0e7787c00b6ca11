/*
 * Managed handler type for the KeyCleanRecord callback, taking two ints, KeyID and CleanStatus.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public delegate void IVoteEvents_KeyCleanRecordEventHandler([In] int KeyID, [In] int CleanStatus);
}
