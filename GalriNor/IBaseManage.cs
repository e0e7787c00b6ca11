/*
 * Declares the early-bound COM interface of the native manage object. Every member is extern and
 * runs entirely in native code, so no argument is checked on the managed side. All members except
 * let_BaseConnection, StopMatch and StopChannelEvaluate take an int BaseID first. Set methods push
 * values after it, and Get methods send only the id, apart from GetSoftDog, which adds a password
 * string. Only StartMatch, StopMatch, StartChannelEvaluate and StopChannelEvaluate return a value,
 * a BSTR turned into a string, and any failing HRESULT surfaces as an exception.
 */
namespace GalriNor
{
    /// <summary>
    /// Dual interface, so the vtable order rule applies: keep members in their declared
    /// order. Most Get methods return nothing, so calling one yields no value in the caller.
    /// Dispatch ids start at 201 and skip 245 and 246; each must still match the native id.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.Guid("C77CF28B-4E48-459B-A1CC-D6C2CEFEBEC4")]
    public interface IBaseManage
    {
        /// <summary>
        /// As the first member this takes vtable slot 7 (0-based), after IUnknown's three and
        /// IDispatch's four methods. Each later member takes the next slot, down to EnterBootLoader
        /// at slot 51.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispId(201)]
        void let_BaseConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BaseConnection Value);

        /// <summary>
        /// This sends only the base id and returns nothing. An unknown BaseID is not rejected here;
        /// any failure comes back as an exception from its HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void GetBasicFeature([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Five int settings follow the id, passed by value in this order. Swapping two of them
        /// here would swap them on the native side without any error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void SetBasicFeature([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeyReportMode, [global::System.Runtime.InteropServices.In()] int KeyOffTime, [global::System.Runtime.InteropServices.In()] int BackLightMode, [global::System.Runtime.InteropServices.In()] int BuzzerMode, [global::System.Runtime.InteropServices.In()] int CommitMode);

        /// <summary>
        /// This is an id-only request with no return value, like GetBasicFeature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void GetConfig([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// BaseID names the base addressed and BaseNewID is a second id. Nothing managed checks
        /// that KeyIDMin is at most KeyIDMax or that any value is in range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(205)]
        void SetConfig([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseNewID, [global::System.Runtime.InteropServices.In()] int BaseChannel, [global::System.Runtime.InteropServices.In()] int KeyIDMin, [global::System.Runtime.InteropServices.In()] int KeyIDMax, [global::System.Runtime.InteropServices.In()] int RFPower);

        /// <summary>
        /// This is an id-only request, and like every Get method in this interface it returns
        /// nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(206)]
        void GetModelInfo([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// StartMatch takes the base id and returns a string, while StopMatch below takes no
        /// arguments, so the stop call names no base.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(207)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StartMatch([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// StopMatch takes no arguments, and its BSTR result becomes a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(208)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StopMatch();

        /// <summary>
        /// Password travels as a plain BSTR like every other string here, and the method returns
        /// nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(209)]
        void GetSoftDog([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Three strings follow the id, in the order Password, UserPart1, UserPart2. Each is an
        /// In-only BSTR, so nothing is written back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(210)]
        void SetSoftDog([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPart1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPart2);

        /// <summary>
        /// This has the same shape as StartMatch: base id in, BSTR result out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(211)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StartChannelEvaluate([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// This has the same shape as StopMatch: no arguments and a string result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(212)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StopChannelEvaluate();

        /// <summary>
        /// This is id-only, whereas SetIPAddress sends the address as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(213)]
        void GetIPAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// The address is sent as text, not as bytes or an int, and its format is not checked
        /// before the native call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(214)]
        void SetIPAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        /// <summary>
        /// This is id-only and paired by name with SetMACAddress below; no value returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(215)]
        void GetMACAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// The address is also text, like SetIPAddress, with no managed format check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(216)]
        void SetMACAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        /// <summary>
        /// MatchCode is a BSTR sent as given, and a null string marshals as a null BSTR. From here
        /// the Set method comes before its Get in the vtable, so new pairs must follow the native
        /// order rather than any naming pattern.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(217)]
        void SetBaseMatchCode([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string MatchCode);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(218)]
        void GetBaseMatchCode([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Three ints then a string: HModel, HVer and SVer go by value, and HSerial goes as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(219)]
        void SetModelInfo([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int HModel, [global::System.Runtime.InteropServices.In()] int HVer, [global::System.Runtime.InteropServices.In()] int SVer, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HSerial);

        /// <summary>
        /// MatchMode is an int and BaseName a BSTR, both after the id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(220)]
        void SetAddConfig([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int MatchMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BaseName);

        /// <summary>
        /// This is id-only and follows SetAddConfig in the vtable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(221)]
        void GetAddConfig([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Each bool is marshaled by default as a VARIANT_BOOL, true as -1 and false as 0. All four
        /// channel ints are always sent whatever ChannelNumber holds, since nothing here ties the
        /// count to them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(222)]
        void SetMultichannel([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] bool EnabledRelay, [global::System.Runtime.InteropServices.In()] bool EnabledKeypadApplyRelay, [global::System.Runtime.InteropServices.In()] int ChannelNumber, [global::System.Runtime.InteropServices.In()] int Channel1, [global::System.Runtime.InteropServices.In()] int Channel2, [global::System.Runtime.InteropServices.In()] int Channel3, [global::System.Runtime.InteropServices.In()] int Channel4);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(223)]
        void GetMultichannel([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Enabled is a bool, marshaled as a VARIANT_BOOL like the flags of SetMultichannel.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(224)]
        void SetEnabledMobileBase([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] bool Enabled);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(225)]
        void GetEnabledMobileBase([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// This is id-only, while the subnet, gateway and address setters all take strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(226)]
        void GetSubnetMask([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Mask is text, sent without a managed format check like the addresses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(227)]
        void SetSubnetMask([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Mask);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(228)]
        void GetGatewayAddress([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// The gateway address is text, following the same pattern as SetIPAddress.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(229)]
        void SetGatewayAddress([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Address);

        /// <summary>
        /// Language is an int passed by value with no managed range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(230)]
        void SetKeyLanguage([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int Language);

        /// <summary>
        /// Vibration, like Language, is an int with no managed range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(231)]
        void SetKeyVibration([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int Vibration);

        /// <summary>
        /// Set comes before Get for language and vibration: SetKeyLanguage and SetKeyVibration take
        /// ids 230 and 231, then both Gets follow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(232)]
        void GetKeyLanguage([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(233)]
        void GetKeyVibration([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Get precedes Set again from here on, for CheckCodeFirst, RouterName, RouterPwd,
        /// KeyIDHide and KeySharesShow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(234)]
        void GetCheckCodeFirst([global::System.Runtime.InteropServices.In()] int BaseID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(235)]
        void SetCheckCodeFirst([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int CheckMode);

        /// <summary>
        /// This is id-only and begins the RouterName and RouterPwd pairs at dispatch ids 236 to
        /// 239.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(236)]
        void GetRouterName([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// BaseMode is an int and RouterName a BSTR, both following the id in this order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(237)]
        void SetRouterName([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int BaseMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RouterName);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(238)]
        void GetRouterPwd([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// Two ints, AuthMode then EncryMode, come before the string, and RouterPwd goes as a plain
        /// BSTR like every other string here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(239)]
        void SetRouterPwd([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int AuthMode, [global::System.Runtime.InteropServices.In()] int EncryMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RouterPwd);

        /// <summary>
        /// This is an id-only action with no result, sitting at vtable slot 46 between the router
        /// pairs and the KeyIDHide pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(240)]
        void AutoChangeChannel([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// This is id-only, with the KeyIDHide setter next at 242.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(241)]
        void GetKeyIDHide([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// KeyIDHide is an int passed by value with no managed range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(242)]
        void SetKeyIDHide([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeyIDHide);

        /// <summary>
        /// This is id-only and is the last Get method in the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(243)]
        void GetKeySharesShow([global::System.Runtime.InteropServices.In()] int BaseID);

        /// <summary>
        /// KeySharesShow is an int passed by value with no managed check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(244)]
        void SetKeySharesShow([global::System.Runtime.InteropServices.In()] int BaseID, [global::System.Runtime.InteropServices.In()] int KeySharesShow);

        /// <summary>
        /// As member 45 this sits at vtable slot 51, right after SetKeySharesShow. Its dispatch id
        /// 247 matters only for late-bound calls, since vtable calls ignore dispatch ids.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(247)]
        void EnterBootLoader([global::System.Runtime.InteropServices.In()] int BaseID);
    }
}
