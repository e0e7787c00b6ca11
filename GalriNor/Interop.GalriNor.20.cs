namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate type out of what COM sees; it is only the managed
    /// handler shape for the key clean-record event, taking a key ID and a clean status.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVoteEvents_KeyCleanRecordEventHandler([In] int KeyID, [In] int CleanStatus);

    /// <summary>
    /// ComImport with a Guid means instances come from the registered COM class; the extern members
    /// have no managed body, so every call goes through COM and fails at runtime if the component
    /// is not registered.
    /// </summary>
    [Guid("CDAE027F-3A3A-41E4-B1E2-4A99BA7951B5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalriNor.IRushAnswerEvents\0\0")]
    [TypeLibType(2)]
    [ComImport]
    public class RushAnswerClass : IRushAnswer, RushAnswer, IRushAnswerEvents_Event
    {
        /// <summary>
        /// The DispId values must match the component's type library, because calls are dispatched
        /// by these numbers and not by the method names.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        /// <summary>
        /// SpecialName and the let_ prefix make this the setter of a write-only BaseConnection
        /// property. The BaseConnection passed in is marshalled as a COM interface pointer.
        /// </summary>
        [SpecialName, DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        public virtual extern event IRushAnswerEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IRushAnswerEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IRushAnswerEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }

    /// <summary>
    /// RequestClass only exposes the connection setter here. Its other work comes through the
    /// IRequest interfaces it implements and the IRequestEvents event source.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GalriNor.IRequestEvents\0\0"), TypeLibType(2), Guid("BAD32D32-98CF-4A2E-884C-0DFCB6DDB58C"), ComImport]
    public class RequestClass : IRequest, Request, IRequestEvents_Event
    {
        [SpecialName, DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        public virtual extern event IRequestEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IRequestEvents_ChairControlEventHandler ChairControl;
        
        public virtual extern event IRequestEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event IRequestEvents_ChairControlSNEventHandler ChairControlSN;
    }

    [Guid("685A5502-9B2C-4820-A96D-76A1DBEB3EBB"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport, ComSourceInterfaces("GalriNor.ISelfExerciseEvents\0\0")]
    public class SelfExerciseClass : ISelfExercise, SelfExercise, ISelfExerciseEvents_Event
    {
        /// <summary>
        /// KeyIDs is passed as a single BSTR, not an array. DataBuf is marshalled as a VARIANT
        /// (UnmanagedType.Struct), so the object must be of a type COM interop can turn into a
        /// VARIANT.
        /// </summary>
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownload([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In] int ExerciseID, [In, MarshalAs(UnmanagedType.BStr)] string ExerciseName, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        /// <summary>
        /// StopDownload returns nothing, unlike StartDownload, so any outcome of stopping has to
        /// come back some other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void StopDownload();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201), SpecialName]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        
        public virtual extern event ISelfExerciseEvents_DataDownloadEventHandler DataDownload;
    }

    [TypeLibType(2), Guid("09BF4B5A-B19F-4233-B1E3-26E66C931574"), ComImport, ComSourceInterfaces("GalriNor.IKeypadManageEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class KeypadManageClass : IKeypadManage, KeypadManage, IKeypadManageEvents_Event
    {
        /// <summary>
        /// GetStudentID, GetStudentName, GetConfig and GetModelInfo all return void. Any result
        /// they produce cannot come back through the return value.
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
        /// RemoteOffRange takes a minimum and a maximum key ID, while RemoteOff takes one key. Both
        /// are passed through unchecked, so ordering the bounds is left to the caller.
        /// </summary>
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteOffRange([In] int KeyIDMin, [In] int KeyIDMax);
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetModelInfo([In] int KeyID, [In] int HModel, [In] int HVer, [In] int SVer, [In, MarshalAs(UnmanagedType.BStr)] string HSerial);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        public virtual extern void SetStudentID([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string StudentID);
        /// <summary>
        /// The nine arguments are marshalled in this exact order, so callers must keep the order
        /// the type library expects. The two serial values go as BSTRs and the rest as 32-bit ints.
        /// </summary>
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMatchIDChannel([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string BaseHSerial, [In] int ZoneMode, [In] int IDMin, [In] int IDMax, [In, MarshalAs(UnmanagedType.BStr)] string HSerial, [In] int NewChannel, [In] int IDPlus, [In] int IDValue);
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConfigMatchMode([In] int KeyID, [In] int OffTime, [In] int MatchMode);
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStudentName([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void SetConfig([In] int KeyID, [In] int OffTime);
        /// <summary>
        /// The comm test is bracketed by StartCommTest and StopCommTest, each returning a BSTR.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void GetConfig();
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetModelInfo();
        
        public virtual extern event IKeypadManageEvents_KeyConfigEventHandler KeyConfig;
        
        public virtual extern event IKeypadManageEvents_KeyModelInfoEventHandler KeyModelInfo;
        
        public virtual extern event IKeypadManageEvents_KeyCommTestEventHandler KeyCommTest;
        
        public virtual extern event IKeypadManageEvents_KeyConfigMatchModeEventHandler KeyConfigMatchMode;
        
        public virtual extern event IKeypadManageEvents_KeyStudentNameEventHandler KeyStudentName;
        
        public virtual extern event IKeypadManageEvents_KeyStudentIDEventHandler KeyStudentID;
        
        public virtual extern event IKeypadManageEvents_KeyModelInfoExEventHandler KeyModelInfoEx;
    }

    /// <summary>
    /// SequenceClass, ScoreClass and NumberClass share the same shape: connection setter at DispId
    /// 201, Start at 202 and Stop at 203, each returning a BSTR.
    /// </summary>
    [Guid("8145BA1C-3255-4414-A402-1D7DCAFB6673"), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GalriNor.ISequenceEvents\0\0"), TypeLibType(2)]
    public class SequenceClass : ISequence, Sequence, ISequenceEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(201)]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        
        public virtual extern event ISequenceEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event ISequenceEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event ISequenceEvents_KeyStatusAndQuestionIDEventHandler KeyStatusAndQuestionID;
    }

    [TypeLibType(2), Guid("AAE798BD-77F2-4765-9BC4-884225E81B81"), ComSourceInterfaces("GalriNor.IScoreEvents\0\0"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ScoreClass : IScore, Score, IScoreEvents_Event
    {
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        /// <summary>
        /// CleanRecord acts on one key, matching the per-key shape of
        /// IVoteEvents_KeyCleanRecordEventHandler.
        /// </summary>
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CleanRecord([In] int KeyID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        /// <summary>
        /// The total score is passed as a BSTR, not a number, so any formatting has to be done by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        public virtual extern void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        
        public virtual extern event IScoreEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IScoreEvents_KeyCleanRecordEventHandler KeyCleanRecord;
        
        public virtual extern event IScoreEvents_KeyBatchStatusEventHandler KeyBatchStatus;
        
        public virtual extern event IScoreEvents_KeyStatusSNEventHandler KeyStatusSN;
    }

    [ComSourceInterfaces("GalriNor.INumberEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("3AA6B469-4EA3-47E4-934D-AA2F70D91E85"), TypeLibType(2), ComImport]
    public class NumberClass : INumber, Number, INumberEvents_Event
    {
        /// <summary>
        /// NumberClass.ShowResult has the same signature as ScoreClass.ShowResult but uses DispId
        /// 213 rather than 212. DispIds are per interface and cannot be copied between classes.
        /// </summary>
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowResult([In] int KeyID, [In, MarshalAs(UnmanagedType.BStr)] string TotalScore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Stop();
        
        public virtual extern event INumberEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event INumberEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        public virtual extern event INumberEvents_BaseCmdStatusEventHandler BaseCmdStatus;
    }

    [Guid("017E8123-CA38-45B5-8A93-991C9C6F6AD2"), TypeLibType(2), ComImport, ComSourceInterfaces("GalriNor.IMessageEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class MessageClass : IMessage, Message, IMessageEvents_Event
    {
        /// <summary>
        /// Methods ending in SN address keys by serial number; the matching methods without it take
        /// key IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Start([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void let_BaseConnection([MarshalAs(UnmanagedType.Interface), In] BaseConnection Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern void DisplayFixedSN([In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In] int FixedType);
        /// <summary>
        /// StartDownShareholderInfo and its SN variant are paired with StopDown, not with Stop,
        /// which belongs to Start and StartSN.
        /// </summary>
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StartDownShareholderInfo([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayFixed([In] int KeyID, [In] int FixedType);
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDown();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern string StartDownShareholderInfoSN([In, MarshalAs(UnmanagedType.BStr)] string KeySNs, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        
        public virtual extern event IMessageEvents_KeyStatusEventHandler KeyStatus;
        
        public virtual extern event IMessageEvents_ReceiveMessageEventHandler ReceiveMessage;
        
        public virtual extern event IMessageEvents_DisplayFixedStatusEventHandler DisplayFixedStatus;
        
        public virtual extern event IMessageEvents_DisplayFixedStatusSNEventHandler DisplayFixedStatusSN;
        
        public virtual extern event IMessageEvents_KeyStatusSNEventHandler KeyStatusSN;
    }
}
