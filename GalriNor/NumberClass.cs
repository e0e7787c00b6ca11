/*
 * Wraps the Number COM coclass: every extern call is marshaled to the COM object, and its events
 * come through the INumberEvents source interface. Start and Stop both return a BSTR, unlike
 * MessageClass.Stop, which returns nothing.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComSourceInterfaces("GalriNor.INumberEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("3AA6B469-4EA3-47E4-934D-AA2F70D91E85"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NumberClass : INumber, Number, INumberEvents_Event
    {
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        /// <summary>
        /// SpecialName with the let_ prefix makes this a by-value property put for BaseConnection,
        /// taking the connection as a COM interface pointer.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        
        public virtual extern event INumberEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event INumberEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event INumberEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }
}
