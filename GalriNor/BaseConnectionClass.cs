/*
 * Declares a COM class that the runtime creates from its GUID. Each extern member is forwarded to
 * the COM object under its DispId. Two methods and three write-only properties configure the
 * object, and four events carry its notifications through the IBaseConnectionEvents source
 * interface.
 */
namespace GalriNor
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;

    /// <summary>
    /// ComImport with this Guid makes new BaseConnectionClass() create the COM object for that
    /// CLSID rather than a managed instance, and ClassInterfaceType.None stops the runtime from
    /// generating a class interface for it.
    /// </summary>
    [ComImport()]
    [Guid("8E209708-A557-4096-AB27-2A7FF19403B0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IBaseConnectionEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BaseConnectionClass : IBaseConnection, BaseConnection, IBaseConnectionEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xc9)]
        public virtual extern void Open([In] int Mode, [In, MarshalAs(UnmanagedType.BStr)] string BaseIDs);
        /// <summary>
        /// 0xca is 202 decimal, one past Open's 0xc9 (201).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xca)]
        public virtual extern void Close();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [DispId(203)]
        public virtual extern bool IsWriteErrorLog
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(204)]
        public virtual extern string License
        {
            // The managed string is converted to a BSTR for the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(205)]
        public virtual extern int DeviceEncoding
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Adding a handler goes through the IBaseConnectionEvents_Event interface this class
        /// implements, which hooks it to the object's IBaseConnectionEvents source.
        /// </summary>
        public virtual extern event IBaseConnectionEvents_BaseOnLineEventHandler BaseOnLine;
        
        public virtual extern event IBaseConnectionEvents_OutputDataEventHandler OutputData;
        
        public virtual extern event IBaseConnectionEvents_InputDataEventHandler InputData;
        
        public virtual extern event IBaseConnectionEvents_DebugDateEventHandler DebugDate;
    }
}
