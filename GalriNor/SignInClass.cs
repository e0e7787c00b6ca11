/*
 * Declares a COM coclass wrapper. Because the class is marked ComImport with a Guid, creating it
 * asks COM for that object. Each extern method has no managed body, so every call goes to the COM
 * object through its interfaces and is identified by its DispId. String results come back as BSTRs
 * and are converted to managed strings. Events are raised from the source interface named in
 * ComSourceInterfaces.
 */
using GalriNor;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8BFD8166-F92C-467B-BDE6-B974764BF692")]
	[ComSourceInterfaces("GalriNor.ISignInEvents\0\0")]
	[ComImport]
	public class SignInClass : ISignIn, SignIn, ISignInEvents_Event
	{
		/// <summary>
		/// SpecialName marks this as the setter half of a property. The connection object is passed
		/// to the COM object as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(201)]
		public virtual extern void let_BaseConnection([In][MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

		/// <summary>
		/// These DispId numbers belong to this class's own interfaces. TrueFalseClass and VoteClass
		/// use different ids for their Start and Stop, so the numbers cannot be copied between
		/// classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Start();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Stop();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern void SetAuthorize([In] int KeyID, [In] int AuthMode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		public virtual extern void StopBackgroundSignIn();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		public virtual extern void SetDynamicID([In][MarshalAs(UnmanagedType.BStr)] string SerialID, [In] int NewKeyID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(212)]
		public virtual extern string StartLogin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string StopLogin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(214)]
		public virtual extern void ShowResult([In] int KeyID, [In] int NoArrival, [In] int ShouldArrival, [In] int RealArrival);

		/// <summary>
		/// Takes the same AuthMode as SetAuthorize but identifies the key by the HSerial string,
		/// which is marshalled as a BSTR.
		/// </summary>
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetAuthorizeBySN([In][MarshalAs(UnmanagedType.BStr)] string HSerial, [In] int AuthMode);
		
		/// <summary>
		/// Adding a handler to any of these extern events makes the runtime connect to the COM
		/// object's ISignInEvents source interface. Each event is a separate member, so a handler
		/// on one receives none of the others.
		/// </summary>
		public virtual extern event ISignInEvents_KeyStatusEventHandler KeyStatus;
		
		public virtual extern event ISignInEvents_KeyAuthorizeEventHandler KeyAuthorize;
		
		public virtual extern event ISignInEvents_BackgroundSignInStatusEventHandler BackgroundSignInStatus;
		
		public virtual extern event ISignInEvents_KeyPressStatusEventHandler KeyPressStatus;
		
		public virtual extern event ISignInEvents_KeyLoginStatusEventHandler KeyLoginStatus;
		
		public virtual extern event ISignInEvents_DynamicIDEventHandler DynamicID;
		
		public virtual extern event ISignInEvents_KeyLoginHardInfoEventHandler KeyLoginHardInfo;
		
		public virtual extern event ISignInEvents_KeyAuthorizeSNEventHandler KeyAuthorizeSN;
		
		public virtual extern event ISignInEvents_KeyLoginStatusSNEventHandler KeyLoginStatusSN;
		
		public virtual extern event ISignInEvents_KeyStatusSNEventHandler KeyStatusSN;
		
		public virtual extern event ISignInEvents_KeyLoginInfoSNEventHandler KeyLoginInfoSN;
		
		public virtual extern event ISignInEvents_KeyLoginHardInfoExEventHandler KeyLoginHardInfoEx;
		
		public virtual extern event ISignInEvents_KeyStatusUID2EventHandler KeyStatusUID2;
		
		public virtual extern event ISignInEvents_BaseCmdStatusEventHandler BaseCmdStatus;
	}
}
