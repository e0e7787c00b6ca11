/*
 * Wraps another COM coclass in the same way as SignInClass. Extern methods forward by DispId to
 * the COM object, Start and Stop return BSTR results as strings, and two key-status events arrive
 * through the ITrueFalseEvents source interface.
 */
using GalriNor;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
	[ComSourceInterfaces("GalriNor.ITrueFalseEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("846CAF92-635D-4BC7-BDB4-5D5E6EE08103")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TrueFalseClass : ITrueFalse, TrueFalse, ITrueFalseEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(201)]
		public virtual extern void let_BaseConnection([In][MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

		/// <summary>
		/// Start is DispId 206 here, not 202 as in SignInClass, because each dispatch id is
		/// resolved against this class's own interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(206)]
		public virtual extern string Start();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Stop();
		
		public virtual extern event ITrueFalseEvents_KeyStatusEventHandler KeyStatus;
		
		public virtual extern event ITrueFalseEvents_KeyStatusSNEventHandler KeyStatusSN;
	}
}
