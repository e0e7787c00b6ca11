/*
 * Declares a dual COM interface through which managed code drives an examination component
 * implemented outside .NET. The runtime binds it by the GUID, and calls go either through the
 * vtable or through IDispatch by DispId. Strings cross as BSTRs and buffers as VARIANTs.
 */
namespace GalriNor {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the interface ID the COM server registers, and FDual allows both
    /// early-bound and late-bound callers.
    /// </summary>
    [Guid("DEE64DC4-4567-4141-B44D-FAFFB79D9DAB")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IExamination {

        /// <summary>
        /// Declaration order sets the vtable slots, so reordering, adding or removing members
        /// breaks early-bound calls even though the DispIds stay right. SpecialName marks this as a
        /// property accessor, matching the let_ put accessor that COM exposes.
        /// </summary>
        [DispId(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

        [DispId(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();

        [DispId(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();

        [DispId(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Quit();

        [DispId(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExamResult([In()] int KeyID);

        [DispId(210)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPreSubmit([In()] int KeyID, [In()] bool Enabled);

        [DispId(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCounter([In()] int KeyID);

        /// <summary>
        /// KeyIDs is one BSTR, so several IDs must be packed into a single string in the form the
        /// server expects, unlike GetExamResult's single int.
        /// </summary>
        [DispId(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExamResults([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs);

        [DispId(213)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExitExamResults();

        /// <summary>
        /// MarshalAs Struct on an object passes DataBuf as a VARIANT, so it can carry an array or
        /// any variant-compatible value.
        /// </summary>
        [DispId(214)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownload(
            [In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string ExamName, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);

        [DispId(215)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopDownload();

        [DispId(219)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadAnswers(
            [In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs,
            [In()] int Score,
            [In()] int DataType,
            [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// Same shape as StartDownloadAnswers, but the targets are named by KeySNs instead of
        /// KeyIDs.
        /// </summary>
        [DispId(220)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadAnswersSN(
            [In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, 
            [In()] int Score, 
            [In()] int DataType, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
    }
}
