/*
 * Handler signature for SubmittedAdvance: an int KeyID and a bool, matching DispId 204.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IExaminationEvents_SubmittedAdvanceEventHandler([In] int KeyID, [In] bool Enable);
}
