namespace GalriNor
{
    /// <summary>
    /// Creatable coclass (TypeLibType 2) whose events come from IHardwareTestEvents. The
    /// source-interface string is a list of names, each ended by a null, with an extra null to
    /// close the list. Dropping the double terminator breaks event hookup. ClassInterface 0 means
    /// no class interface is generated, so callers reach the object only through the interfaces
    /// listed after the colon.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("GalriNor.IHardwareTestEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("84FD6E59-7E3F-4C32-91A1-5C0A05E5464B")]
    public class HardwareTestClass : IHardwareTest, HardwareTest, IHardwareTestEvents_Event
    {
        /// <summary>
        /// SpecialName with the let_ prefix marks a property-put-by-value accessor from the type
        /// library, not an ordinary method. It takes an existing BaseConnection object, so a
        /// connection must be created and assigned before Start has a link to test over. The object
        /// crosses as a COM interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void let_BaseConnection([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// The extern body with InternalCall is supplied by the runtime, which forwards the call to
        /// the COM object through dispatch id 202. The id, not the name, selects the native method,
        /// so it must match the type library. The result comes back as a BSTR converted to a
        /// managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Start();

        /// <summary>
        /// Dispatch id 203. The result is a BSTR, like Start's.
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
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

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
        
        public virtual extern event IHardwareTestEvents_KeyTestStatusEventHandler KeyTestStatus;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusEventHandler KeyMonitorStatus;
        
        public virtual extern event IHardwareTestEvents_KeyTestStatusSNEventHandler KeyTestStatusSN;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusSNEventHandler KeyMonitorStatusSN;
        
        public virtual extern event IHardwareTestEvents_KeyMonitorStatusIDAndSNEventHandler KeyMonitorStatusIDAndSN;
    }

    /// <summary>
    /// Creatable homework coclass; its events come from IHomeworkEvents. The double-null-terminated
    /// source list and ClassInterface 0 follow the same rules as HardwareTestClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("0C604E74-22F7-4688-A6D0-E7F07B4AEA12")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("GalriNor.IHomeworkEvents\0\0")]
    public class HomeworkClass : IHomework, Homework, IHomeworkEvents_Event
    {
        /// <summary>
        /// Same let-style accessor as HardwareTestClass. A BaseConnection must be set before any
        /// receive or download call has a link to use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        public virtual extern void let_BaseConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// Dispatch id 204; ids 202 and 203 are not used on this class. The ids need not be
        /// consecutive, but each one must equal the native id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartReceive();

        /// <summary>
        /// Dispatch id 205. The result is a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(205)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StopReceive();

        /// <summary>
        /// Returns nothing, so the call itself yields no value. Both ids go out as plain 32-bit
        /// integers, in-only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(206)]
        public virtual extern void GetHomeworkResultByID([global::System.Runtime.InteropServices.In()] int KeyID, [global::System.Runtime.InteropServices.In()] int HomeworkID);

        /// <summary>
        /// KeyIDs and HomeworkName go out as BSTRs. DataBuf is an object marshaled as a VARIANT
        /// (UnmanagedType.Struct), so the runtime picks the variant type from the runtime type of
        /// the argument, for example a byte array becomes a SAFEARRAY. Passing null sends an empty
        /// variant. Dispatch id 208.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(208)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownload([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyIDs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HomeworkName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// Dispatch id 209 with no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(209)]
        public virtual extern void StopDownload();

        /// <summary>
        /// Counterpart of GetHomeworkResultByID that takes the key by serial string (BSTR) instead
        /// of by integer ID. Dispatch id 212.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(212)]
        public virtual extern void GetHomeworkResultBySN([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeySN, [global::System.Runtime.InteropServices.In()] int HomeworkID);

        /// <summary>
        /// Sends answers to keys listed in KeyIDs. Score and DataType are raw integers; no range
        /// check happens on this side. DataBuf is marshaled as a VARIANT, just as in StartDownload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(213)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownloadAnswers([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyIDs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] int Score, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// Same shape as StartDownloadAnswers, but keys are addressed by serial strings in KeySNs.
        /// The two differ only in how the target keys are named.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(214)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StartDownloadAnswersSN([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KeySNs, [global::System.Runtime.InteropServices.In()] int HomeworkID, [global::System.Runtime.InteropServices.In()] int Score, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);
        
        public virtual extern event IHomeworkEvents_HomeworkResultEventHandler HomeworkResult;
        
        public virtual extern event IHomeworkEvents_DataDownloadEventHandler DataDownload;
        
        public virtual extern event IHomeworkEvents_HomeworkResultSNEventHandler HomeworkResultSN;
        
        public virtual extern event IHomeworkEvents_DataDownloadSNEventHandler DataDownloadSN;
    }

    /// <summary>
    /// TypeLibType 4160 is dual plus dispatchable. Early-bound callers use the vtable, whose slots
    /// follow the order of declaration. Reordering, inserting or removing members here shifts the
    /// slots and calls the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("37B01BBE-FC30-477B-9C4F-812A9D1B3C40")]
    public interface IBaseConnection
    {
        /// <summary>
        /// Mode is an integer with no checking in managed code. BaseIDs is a single BSTR rather
        /// than an array, so the stations to open are passed together in one string. Dispatch id
        /// 201.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Open([global::System.Runtime.InteropServices.In()] int Mode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BaseIDs);

        /// <summary>
        /// Dispatch id 202, no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Close();

        // Properties the program sets. Their real DispIds stand nowhere in this code: these follow the
        // last one the type uses.
        [global::System.Runtime.InteropServices.DispId(203)]
        bool IsWriteErrorLog
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(204)]
        string License
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(205)]
        int DeviceEncoding
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Event source interface. InterfaceType 2 makes it dispatch-only, so the native side fires
    /// events by dispatch id through IDispatch::Invoke. Here the ids matter and the order of
    /// declaration does not. A renumbered id means that event never reaches its handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [global::System.Runtime.InteropServices.Guid("F2EDEAEF-5E6D-48A4-97DF-F2AEA034057E")]
    public interface IBaseConnectionEvents
    {
        /// <summary>
        /// Fired with the station id and a state code, both plain integers. Dispatch id 201.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void BaseOnLine([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseState);

        /// <summary>
        /// DataBuf arrives as a VARIANT unpacked into an object. Handlers must check its runtime
        /// type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void OutputData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// Same VARIANT payload rule as OutputData. Dispatch id 203.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void InputData([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

        /// <summary>
        /// The name is spelled as in the type library, and renaming would not break dispatch since
        /// the id (204) binds it. DataValue arrives as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void DebugDate([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataValue);
    }

    /// <summary>
    /// Handler delegate for the BaseOnLine event. ComVisible false keeps it out of anything
    /// exported to COM; it is used only by managed subscribers. Its parameters must mirror the
    /// event method exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_BaseOnLineEventHandler([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseState);

    /// <summary>
    /// Handler delegate for DebugDate. Its signature, including the BSTR marshaling of DataValue,
    /// must match the event method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_DebugDateEventHandler([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int DataType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataValue);

    /// <summary>
    /// Handler delegate for InputData. The object parameter carries the unpacked VARIANT.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_InputDataEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

    /// <summary>
    /// Handler delegate for OutputData, with the same VARIANT payload rule as InputData.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBaseConnectionEvents_OutputDataEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object DataBuf);

    /// <summary>
    /// Dual interface (4160), so the vtable order rule applies: keep members in their declared
    /// order. Most Get methods return nothing, so calling one yields no value in the caller.
    /// Dispatch ids start at 201 and skip 245 and 246; each must still match the native id.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("C77CF28B-4E48-459B-A1CC-D6C2CEFEBEC4")]
    public interface IBaseManage
    {
        /// <summary>
        /// Let-style accessor (SpecialName, let_ prefix). It assigns the BaseConnection that the
        /// station calls below use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        void let_BaseConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// Takes only the target station id and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void GetBasicFeature([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// All five settings go out as raw integers with no validation here. Argument order must
        /// match the native signature, because dispatch binds by position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void SetBasicFeature([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeyReportMode, [global::System.Runtime.InteropServices.In()] int KeyOffTime, [global::System.Runtime.InteropServices.In()] int BackLightMode, [global::System.Runtime.InteropServices.In()] int BuzzerMode, [global::System.Runtime.InteropServices.In()] int CommitMode);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void GetConfig([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// BaseNewID reassigns the station's own id, so later calls must use the new value.
        /// KeyIDMin and KeyIDMax are passed as given; nothing here enforces Min not above Max.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(205)]
        void SetConfig([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseNewID, [global::System.Runtime.InteropServices.In()] int BaseChannel, [global::System.Runtime.InteropServices.In()] int KeyIDMin, [global::System.Runtime.InteropServices.In()] int KeyIDMax, [global::System.Runtime.InteropServices.In()] int RFPower);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(206)]
        void GetModelInfo([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Starts pairing on one station and returns a BSTR. StopMatch takes no station id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(207)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StartMatch([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(208)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StopMatch();

        /// <summary>
        /// The password goes out as a plaintext BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(209)]
        void GetSoftDog([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Password, UserPart1 and UserPart2 all go out as BSTRs in this order; swapping them binds
        /// the values to the wrong native parameters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(210)]
        void SetSoftDog([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPart1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPart2);

        /// <summary>
        /// Like StartMatch, it names one station on start, while StopChannelEvaluate takes no id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(211)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StartChannelEvaluate([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(212)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StopChannelEvaluate();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(213)]
        void GetIPAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// The address is passed as a string, with no format check on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(214)]
        void SetIPAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(215)]
        void GetMACAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(216)]
        void SetMACAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(217)]
        void SetBaseMatchCode([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string MatchCode);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(218)]
        void GetBaseMatchCode([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(219)]
        void SetModelInfo([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int HModel, [global::System.Runtime.InteropServices.In()] int HVer, [global::System.Runtime.InteropServices.In()] int SVer, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HSerial);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(220)]
        void SetAddConfig([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int MatchMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BaseName);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(221)]
        void GetAddConfig([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// The bools use the default COM marshaling (VARIANT_BOOL in a dispatch call).
        /// ChannelNumber and the four channel values are independent integers, so all four must be
        /// supplied even when fewer are used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(222)]
        void SetMultichannel([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] bool EnabledRelay, [global::System.Runtime.InteropServices.In()] bool EnabledKeypadApplyRelay, [global::System.Runtime.InteropServices.In()] int ChannelNumber, [global::System.Runtime.InteropServices.In()] int Channel1, [global::System.Runtime.InteropServices.In()] int Channel2, [global::System.Runtime.InteropServices.In()] int Channel3, [global::System.Runtime.InteropServices.In()] int Channel4);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(223)]
        void GetMultichannel([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(224)]
        void SetEnabledMobileBase([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] bool Enabled);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(225)]
        void GetEnabledMobileBase([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(226)]
        void GetSubnetMask([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(227)]
        void SetSubnetMask([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Mask);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(228)]
        void GetGatewayAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(229)]
        void SetGatewayAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(230)]
        void SetKeyLanguage([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int Language);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(231)]
        void SetKeyVibration([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int Vibration);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(232)]
        void GetKeyLanguage([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(233)]
        void GetKeyVibration([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(234)]
        void GetCheckCodeFirst([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(235)]
        void SetCheckCodeFirst([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int CheckMode);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(236)]
        void GetRouterName([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// BaseMode and RouterName are sent together in one call; nothing here checks them against
        /// each other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(237)]
        void SetRouterName([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RouterName);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(238)]
        void GetRouterPwd([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// AuthMode and EncryMode are raw integers. RouterPwd is sent as a plaintext BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(239)]
        void SetRouterPwd([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int AuthMode, [global::System.Runtime.InteropServices.In()] int EncryMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RouterPwd);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(240)]
        void AutoChangeChannel([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(241)]
        void GetKeyIDHide([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(242)]
        void SetKeyIDHide([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeyIDHide);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(243)]
        void GetKeySharesShow([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(244)]
        void SetKeySharesShow([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeySharesShow);

        /// <summary>
        /// Dispatch id 247 follows 244; ids 245 and 246 are not declared on this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(247)]
        void EnterBootLoader([global::System.Runtime.InteropServices.In()] int BaseID);
    }
}
