/*
 * Wraps the SelfExercise COM coclass: extern calls are marshaled to the COM object, and its single
 * event, DataDownload, comes through ISelfExerciseEvents.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("685A5502-9B2C-4820-A96D-76A1DBEB3EBB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ComSourceInterfaces("GalriNor.ISelfExerciseEvents\0\0")]
    public class SelfExerciseClass : ISelfExercise, SelfExercise, ISelfExerciseEvents_Event
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals DataBuf as a VARIANT, so the boxed
        /// value's type decides the VARIANT type the COM object receives; a byte array, for
        /// example, becomes a SAFEARRAY.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownload([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In] int ExerciseID, [In, MarshalAs(UnmanagedType.BStr)] string ExerciseName, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void StopDownload();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201), SpecialName]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        public virtual extern event ISelfExerciseEvents_DataDownloadEventHandler DataDownload;
    }
}
