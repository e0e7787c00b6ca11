/*
 * Declares the dual COM interface for keypad management, implemented entirely by the COM object
 * behind this interface ID. A BaseConnection is set through let_BaseConnection. Calls then address
 * one keypad by KeyID or a range by KeyIDMin and KeyIDMax, and GetConfig and GetModelInfo take no
 * arguments. Most methods return void, while StartCommTest and StopCommTest return BSTR strings.
 * The IKeypadManageEvents_* delegates in this namespace reuse several of these parameter lists,
 * such as KeyID with OffTime.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Must match the interface ID in the registered type library; a different value makes the cast
    /// to IKeypadManage fail.
    /// </summary>
    [Guid("3FB50FFA-D32B-4831-AFEE-4254283AC72F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IKeypadManage
    {
        /// <summary>
        /// The connection is passed as a COM interface pointer rather than as a VARIANT or
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(201)]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        
        /// <summary>
        /// Late-bound IDispatch clients call by these DispId values, so they must match the type
        /// library, while early-bound calls go by declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void RemoteOff([In()] int KeyID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void GetConfig();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void SetConfig([In()] int KeyID, [In()] int OffTime);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void GetModelInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartCommTest([In()] int KeyID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StopCommTest();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(208)]
        void ShowKeyInfo([In()] int KeyID, [In()] int ShowMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void SetMatchCode([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string MatchCode);
        
        /// <summary>
        /// The four ints cross as 32-bit values and HSerial as a BSTR, the same list that
        /// IKeypadManageEvents_KeyModelInfoEventHandler takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        void SetModelInfo([In()] int KeyID, [In()] int HModel, [In()] int HVer, [In()] int SVer, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial);
        
        /// <summary>
        /// Nine positional arguments: swapping two of the same type, such as IDMin and IDMax, still
        /// compiles but sends each value in the other's slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(211)]
        void SetMatchIDChannel([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string BaseHSerial, [In()] int ZoneMode, [In()] int IDMin, [In()] int IDMax, [In()] [MarshalAs(UnmanagedType.BStr)] string HSerial, [In()] int NewChannel, [In()] int IDPlus, [In()] int IDValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(212)]
        void SetConfigMatchMode([In()] int KeyID, [In()] int OffTime, [In()] int MatchMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        void GetStudentName([In()] int KeyID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(214)]
        void SetStudentName([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(215)]
        void GetStudentID([In()] int KeyID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(216)]
        void SetStudentID([In()] int KeyID, [In()] [MarshalAs(UnmanagedType.BStr)] string StudentID);
        
        /// <summary>
        /// Both bounds are passed as separate ints, and nothing on the managed side checks that
        /// KeyIDMin is not above KeyIDMax.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(217)]
        void RemoteOffRange([In()] int KeyIDMin, [In()] int KeyIDMax);
    }
}
