/*
 * Declares the native-backed class behind Homework. Every method and event is extern, so calls go
 * straight to the COM object by dispatch id. Several calls come as pairs keyed either by an int
 * KeyID or by a string serial number, and the four events follow the same ID and SN split.
 * StartReceive, StopReceive and the three StartDownload methods return a BSTR as a managed string,
 * while the two result requests and StopDownload return nothing.
 */
namespace GalriNor
{
    /// <summary>
    /// ClassInterface 0 (ClassInterfaceType.None) means no class interface is generated, so callers
    /// use IHomework and the event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("0C604E74-22F7-4688-A6D0-E7F07B4AEA12")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("GalriNor.IHomeworkEvents\0\0")]
    public class HomeworkClass : IHomework, Homework, IHomeworkEvents_Event
    {
        /// <summary>
        /// Dispatch id 201 matches let_BaseConnection on the other classes, each passing the
        /// connection as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void let_BaseConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// Ids start at 204 here, not 202, and later jump from 206 to 208. Each member's DispId
        /// must equal the native one, whatever the gaps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartReceive();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(205)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StopReceive();

        /// <summary>
        /// Both ids go in by value and nothing comes back, so the call itself yields no result to
        /// the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(206)]
        public virtual extern void GetHomeworkResultByID([global::System.Runtime.InteropServices.In()] int KeyID, [global::System.Runtime.InteropServices.In()] int HomeworkID);

        /// <summary>
        /// KeyIDs is one BSTR, not an array, so several ids travel as a single string. DataBuf is
        /// marshaled as a VARIANT, so a managed array passed in goes as a SAFEARRAY inside it and
        /// null as an empty VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(208)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownload([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyIDs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HomeworkName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// StopDownload takes no arguments and returns nothing, so a failing HRESULT, raised as an
        /// exception, is the only signal it can give.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(209)]
        public virtual extern void StopDownload();

        /// <summary>
        /// This is the serial-number form of GetHomeworkResultByID: the key is a BSTR instead of an
        /// int, and the homework id is the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(212)]
        public virtual extern void GetHomeworkResultBySN([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeySN, [global::System.Runtime.InteropServices.In()] int HomeworkID);

        /// <summary>
        /// Score and DataType are plain ints with no managed range check. DataBuf follows the same
        /// VARIANT rule as StartDownload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(213)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownloadAnswers([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyIDs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] int Score, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// This matches StartDownloadAnswers except that KeySNs carries serial numbers as one
        /// string in place of key ids.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(214)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownloadAnswersSN([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeySNs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] int Score, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);
        
        /// <summary>
        /// HomeworkResult and DataDownload pair with the SN forms below them; each delegate type
        /// fixes what its handler receives.
        /// </summary>
        public virtual extern event IHomeworkEvents_HomeworkResultEventHandler HomeworkResult;
        
        public virtual extern event IHomeworkEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IHomeworkEvents_HomeworkResultSNEventHandler HomeworkResultSN;
        
        public virtual extern event IHomeworkEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
}
