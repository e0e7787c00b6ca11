/*
 * Runtime-created COM class behind KeypadManage: each method is an extern InternalCall forwarded
 * to the COM object, and each event is an extern event whose subscription the runtime routes to
 * the object's IKeypadManageEvents source. Methods address one KeyID, a KeyIDMin to KeyIDMax
 * range, or no key at all; only StartCommTest and StopCommTest return a value, a string.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComSourceInterfaces takes a NUL-separated list that ends in a double NUL, here naming a
    /// single source interface; FCanCreate lets new construct the object, and
    /// ClassInterfaceType.None exposes only the implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("09BF4B5A-B19F-4233-B1E3-26E66C931574"), ComImport, ComSourceInterfaces("GalriNor.IKeypadManageEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class KeypadManageClass : IKeypadManage, KeypadManage, IKeypadManageEvents_Event
    {
        /// <summary>
        /// The Get methods return void, so they hand no value back to the caller directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
        public virtual extern void GetStudentID([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        public virtual extern void SetMatchCode([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string MatchCode);
        [DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStudentName([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string StudentName);
        [SpecialName, DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        /// <summary>
        /// Takes a KeyIDMin and KeyIDMax pair where RemoteOff takes a single KeyID.
        /// </summary>
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteOffRange([In] int KeyIDMin, [In] int KeyIDMax);
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetModelInfo([In] int KeyID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        public virtual extern void SetStudentID([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string StudentID);
        /// <summary>
        /// Nine arguments, including the strings BaseHSerial and HSerial and an IDMin to IDMax
        /// range; COM passes them by position, so their order must match the interface.
        /// </summary>
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMatchIDChannel([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string BaseHSerial, [In] int ZoneMode, [In] int IDMin, [In] int IDMax, [In, MarshalAs(UnmanagedType.BStr)] string HSerial, [In] int NewChannel, [In] int IDPlus, [In] int IDValue);
        /// <summary>
        /// Takes SetConfig's arguments plus MatchMode.
        /// </summary>
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConfigMatchMode([In] int KeyID, [In] int OffTime, [In] int MatchMode);
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStudentName([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void SetConfig([In] int KeyID, [In] int OffTime);
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartCommTest([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        public virtual extern void ShowKeyInfo([In] int KeyID, [In] int ShowMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StopCommTest();
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteOff([In] int KeyID);
        /// <summary>
        /// GetConfig and GetModelInfo take no KeyID, unlike GetStudentID and GetStudentName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void GetConfig();
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetModelInfo();
        
        /// <summary>
        /// The seven extern events have no bodies here; the runtime supplies add and remove through
        /// the event interface that the class implements.
        /// </summary>
        public virtual extern event IKeypadManageEvents_KeyConfigEventHandler KeyConfig;
        
        public virtual extern event IKeypadManageEvents_KeyModelInfoEventHandler KeyModelInfo;
        
        public virtual extern event IKeypadManageEvents_KeyCommTestEventHandler KeyCommTest;
        
        public virtual extern event IKeypadManageEvents_KeyConfigMatchModeEventHandler KeyConfigMatchMode;
        
        public virtual extern event IKeypadManageEvents_KeyStudentNameEventHandler KeyStudentName;
        
        public virtual extern event IKeypadManageEvents_KeyStudentIDEventHandler KeyStudentID;
        
        public virtual extern event IKeypadManageEvents_KeyModelInfoExEventHandler KeyModelInfoEx;
    }
}
