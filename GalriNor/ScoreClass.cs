/*
 * Wraps the Score COM coclass: extern calls run in the COM object, with strings passed as BSTRs,
 * and its four events come through IScoreEvents.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AAE798BD-77F2-4765-9BC4-884225E81B81"), ComSourceInterfaces("GalriNor.IScoreEvents\0\0"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ScoreClass : IScore, Score, IScoreEvents_Event
    {
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        /// <summary>
        /// CleanRecord takes only a key ID and returns nothing; its DispId 216 must match the type
        /// library, although the members around it use 202 to 212.
        /// </summary>
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CleanRecord([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        /// <summary>
        /// TotalScore is passed as a BSTR string, not a number, as in NumberClass.ShowResult,
        /// though the two carry different DispIds: 212 here and 213 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        public virtual extern void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        
        public virtual extern event IScoreEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IScoreEvents_KeyCleanRecordEventHandler KeyCleanRecord;
        
        public virtual extern event IScoreEvents_KeyBatchStatusEventHandler KeyBatchStatus;
        
        public virtual extern event IScoreEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
