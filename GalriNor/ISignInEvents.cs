/*
 * Declares the fourteen callbacks, DispIds 201 to 214, that ISignInEvents_Event exposes as .NET
 * events of the same names; strings cross as BSTRs, other values as int or double.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Source interface for the events of SignInClass. InterfaceType 2 means dispatch-only, so
    /// handlers are matched by DispId, not vtable order.
    /// </summary>
    [Guid("D7D93177-3EA1-4E1B-8C72-B1237A20C710")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ISignInEvents
    {
        /// <summary>
        /// The COM source invokes by DispId, so each number must stay with its method and parameter
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyStatus([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
        
        /// <summary>
        /// KeyAuthorizeSN, DispId 208, has the same path and count but adds sKeySN before the error
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void KeyAuthorize([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int iCount, [In()] int iErrCode);
        
        /// <summary>
        /// Takes only a status string and an int error code, the shortest list here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void BackgroundSignInStatus([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode);
        
        /// <summary>
        /// KeyStatusString and sKeyChar arrive as BSTRs with the int error code between them, and
        /// InterTimer comes last as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void KeyPressStatus([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string sKeyChar, [In()] double InterTimer);
        
        /// <summary>
        /// Same types and order as KeyStatus; KeyLoginStatusSN, DispId 209, inserts a KeySN string
        /// after ErrorCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void KeyLoginStatus([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
        
        /// <summary>
        /// Path and network-code strings alternate with the ints errCode and iCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void DynamicID([In()] [MarshalAs(UnmanagedType.BStr)] string psKeyPath, [In()] int errCode, [In()] [MarshalAs(UnmanagedType.BStr)] string psNetCode, [In()] int iCount);
        
        /// <summary>
        /// KeyLoginHardInfoEx, DispId 212, keeps the leading path and error code and the trailing
        /// date string, but replaces iType, iKeyIndex and iUseCount with main_status and two
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void KeyLoginHardInfo([In()] [MarshalAs(UnmanagedType.BStr)] string sKeyPath, [In()] int errCode, [In()] int iType, [In()] int iKeyIndex, [In()] int iUseCount, [In()] [MarshalAs(UnmanagedType.BStr)] string sDate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        void KeyAuthorizeSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int iCount, [In()] [MarshalAs(UnmanagedType.BStr)] string sKeySN, [In()] int iErrCode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void KeyLoginStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int u8NodeCount, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString);
        
        /// <summary>
        /// Unlike KeyStatus, ErrorCode comes third, after KeySN, and a double ends the list in
        /// place of a node count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        void KeyStatusSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeyStatusString, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ErrorCode, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeIDString, [In()] double DbTimer);
        
        /// <summary>
        /// Takes eight arguments in the order string, string, four ints, string, double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(211)]
        void KeyLoginInfoSN([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] int ErrorCode, [In()] int iUid, [In()] int iTimeLeft, [In()] int iStartData, [In()] [MarshalAs(UnmanagedType.BStr)] string sTime, [In()] double DbTimer);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(212)]
        void KeyLoginHardInfoEx([In()] [MarshalAs(UnmanagedType.BStr)] string psKeyPath, [In()] int errCode, [In()] int main_status, [In()] [MarshalAs(UnmanagedType.BStr)] string packetHex, [In()] [MarshalAs(UnmanagedType.BStr)] string pad, [In()] [MarshalAs(UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// Takes seven arguments; LoginTime and Timer are both doubles between KeySN and iMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        void KeyStatusUID2([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int errCode, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] double LoginTime, [In()] double Timer, [In()] int iMode, [In()] [MarshalAs(UnmanagedType.BStr)] string NodeID);
        
        /// <summary>
        /// DispId 214, the highest in use here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(214)]
        void BaseCmdStatus([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPathStr, [In()] int ErrorCode, [In()] int iKeyUid);
    }
}
