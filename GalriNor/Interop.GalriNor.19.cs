namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: calls may bind through the vtable or IDispatch, so member order here must
    /// match the COM type library, and each DispId must match the component's dispatch ID.
    /// </summary>
    [ComImport, Guid("8CE89285-24FC-4AC8-9ADA-4ABDF427D471"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface INumber
    {
        /// <summary>
        /// let_ is the type-library form of a by-value property setter. Set the connection before
        /// calling Start or Stop.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// The component returns its result as a BSTR, which the marshaller turns into a managed
        /// string and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        /// <summary>
        /// DispId 0xd5 here differs from IScore.ShowResult (0xd4). IDs are per interface, so
        /// copying one to the other breaks late-bound calls.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
    }

    [ComImport, Guid("F772A1B3-3FC4-4D56-A21A-79A4639D1B98"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRequest
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("B8FFBAB5-18A5-4F73-A146-65F2EA71381C")]
    public interface IRushAnswer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// Start and Stop use 0xcb and 0xcc here, not 0xca and 0xcb as on the sibling interfaces.
        /// Keep these values as they are.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
    }

    [ComImport, Guid("D333CE98-8DA9-4189-A586-31C948289DFA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScore
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Stop();
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd8)]
        void CleanRecord([In] int KeyID);
    }

    /// <summary>
    /// Hidden from COM because it is a managed callback signature for an event sink, not a type
    /// exported to the component.
    /// </summary>
    [ComVisible(false)]
    public delegate void IScoreEvents_KeyCleanRecordEventHandler([In] int KeyID, [In] int CleanStatus);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("9202402A-67EA-4ADC-ABCC-9C9588F11913")]
    public interface ISelfExercise
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// KeyIDs carries the target keypads as one string, not an array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        string StartDownload([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In] int ExerciseID, [In, MarshalAs(UnmanagedType.BStr)] string ExerciseName, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopDownload();
    }

    /// <summary>
    /// Pure dispinterface event source: the component raises events by DispId only, so a sink must
    /// implement DataDownload with DispId 0xc9.
    /// </summary>
    [Guid("F9784A9A-A34E-4472-9F55-1620A982B333"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISelfExerciseEvents
    {
        /// <summary>
        /// Raised per keypad to report download progress through DownloadStatus and DownloadInfo.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataDownload([In] int KeyID, [In] int DownloadStatus, [In, MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("03E907E9-AB2B-40E6-BD04-A1743D87FA43"), ComImport]
    public interface ISequence
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Start();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        string Stop();
    }
}
