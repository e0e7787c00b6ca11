/*
 * Declares the native-backed class behind HardwareTest. Each extern member forwards to the COM
 * object by its dispatch id, with no managed code in between. Callers give it a connection through
 * let_BaseConnection, assign four write-only int settings, call Start or Stop for a string result
 * and receive five key events.
 */
namespace GalriNor
{
    /// <summary>
    /// The source-interface string ends in a double null, the terminator ComSourceInterfaces
    /// expects after the last interface name.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("GalriNor.IHardwareTestEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("84FD6E59-7E3F-4C32-91A1-5C0A05E5464B")]
    public class HardwareTestClass : IHardwareTest, HardwareTest, IHardwareTestEvents_Event
    {
        /// <summary>
        /// SpecialName with the let_ prefix is the COM property-put form exposed as a plain method,
        /// and the argument travels as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void let_BaseConnection([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// The native BSTR result becomes a managed string. A failing HRESULT surfaces as an
        /// exception instead of a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Start();

        /// <summary>
        /// Stop has the same shape as Start: no arguments, and a BSTR result turned into a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Stop();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [global::System.Runtime.InteropServices.DispId(204)]
        public virtual extern int Mode
        {
            // Only a set accessor exists, so Mode can be assigned but not read back.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// These settings are plain 32-bit ints with no managed range check, so whatever value is
        /// assigned reaches the native setter as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(205)]
        public virtual extern int FirstCommitTime
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(206)]
        public virtual extern int IntervalCommitTime
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(207)]
        public virtual extern int StartMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// These are extern events whose add and remove the runtime supplies for this imported
        /// type. Each handler's delegate type fixes the arguments it receives.
        /// </summary>
        public virtual extern event IHardwareTestEvents_KeyTestStatusEventHandler KeyTestStatus;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusEventHandler KeyMonitorStatus;
        
        public virtual extern event IHardwareTestEvents_KeyTestStatusSNEventHandler KeyTestStatusSN;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusSNEventHandler KeyMonitorStatusSN;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler KeyMonitorStatusIDAndSN;
    }
}
