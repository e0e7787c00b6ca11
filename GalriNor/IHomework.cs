/*
 * Declares a dual COM interface whose methods have no managed body; each call goes through the
 * runtime to the COM object behind this interface ID. A BaseConnection is handed in through
 * let_BaseConnection. The other calls take keypad IDs or serial-number strings together with a
 * homework ID, and the Start methods return BSTR strings.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// This Guid must equal the interface ID in the registered type library, or casting the COM
    /// object to IHomework fails.
    /// </summary>
    [Guid("B89912A6-D66E-4D76-8839-DEA83F4E9184")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IHomework
    {
        /// <summary>
        /// InternalCall with the Runtime code type leaves the body to the runtime's COM call path.
        /// Because the interface is dual, declaration order sets each vtable slot, so members must
        /// not be reordered, inserted or removed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(201)]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartReceive();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StopReceive();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void GetHomeworkResultByID([In()] int KeyID, [In()] int HomeworkID);
        
        /// <summary>
        /// DataBuf is marshalled as a VARIANT, so whatever managed value is passed is wrapped
        /// before the call. The BSTR result comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownload([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] int HomeworkID, [In()] [MarshalAs(UnmanagedType.BStr)] string HomeworkName, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void StopDownload();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(212)]
        void GetHomeworkResultBySN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int HomeworkID);
        
        /// <summary>
        /// Same shape as StartDownload, but Score and DataType go across as plain 32-bit ints.
        /// StartDownloadAnswersSN below differs only in taking serial numbers instead of IDs in its
        /// first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadAnswers([In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In()] int HomeworkID, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadAnswersSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs, [In()] int HomeworkID, [In()] int Score, [In()] int DataType, [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
    }
}
