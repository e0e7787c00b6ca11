/*
 * Wraps the vote COM coclass. Extern methods forward to the COM object by DispId, and commands
 * such as Start, Stop and the rule downloads return BSTR strings. Status, download, ballot and
 * clean-record events come back through IVoteEvents once a handler is attached.
 */
using GalriNor;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalriNor
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("GalriNor.IVoteEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("017C33E9-18BF-4CFD-AA69-C265653DE1E6")]
	[ComImport]
	public class VoteClass : IVote, Vote, IVoteEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(201)]
		public virtual extern void let_BaseConnection([In][MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Start();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Stop();

		/// <summary>
		/// All six arguments are passed by value as 32-bit integers, and nothing is returned to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		public virtual extern void ShowResult([In] int KeyID, [In] int PassStatus, [In] int NoKey, [In] int Yes, [In] int No, [In] int Abs);

		/// <summary>
		/// KeyIDs travels as a single BSTR and DataBuf as a VARIANT, so the managed value passed
		/// must be one that COM can wrap in a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string StartDownloadRules([In][MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In][MarshalAs(UnmanagedType.Struct)] object DataBuf);

		/// <summary>
		/// Uses the same VARIANT buffer as StartDownloadRules, but the keys are given by the KeySNs
		/// string.
		/// </summary>
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string StartDownloadRulesSN([In][MarshalAs(UnmanagedType.BStr)] string KeySNs, [In][MarshalAs(UnmanagedType.Struct)] object DataBuf);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		public virtual extern void StopDownload();

		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CleanRecord([In] int KeyID);
		
		/// <summary>
		/// Each event here has an SN counterpart beside it. Attaching a handler to one does not
		/// subscribe to the other, since each is a separate member of the source interface.
		/// </summary>
		public virtual extern event IVoteEvents_KeyStatusEventHandler KeyStatus;
		
		public virtual extern event IVoteEvents_KeyStatusSNEventHandler KeyStatusSN;
		
		public virtual extern event IVoteEvents_DataDownloadEventHandler DataDownload;
		
		public virtual extern event IVoteEvents_DataDownloadSNEventHandler DataDownloadSN;
		
		public virtual extern event IVoteEvents_KeyBallotStatusEventHandler KeyBallotStatus;
		
		public virtual extern event IVoteEvents_KeyBallotStatusSNEventHandler KeyBallotStatusSN;
		
		public virtual extern event IVoteEvents_KeyCleanRecordEventHandler KeyCleanRecord;
	}
}
