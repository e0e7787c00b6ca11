/*
 * Declares the early-bound view of a COM evaluation object: a BaseConnection setter, Start and
 * Stop, rule downloads keyed by KeyIDs or KeySNs, StopDownload and ShowResult. As a ComImport dual
 * interface it is called through the vtable in declaration order, so the order of members, not
 * their DispIds, must match the object.
 */
namespace GalriNor {
    using System.Runtime.InteropServices;

    [Guid("C671AC35-E71D-4434-8DEA-DBE3AE816C0E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEvaluation {

        [DispId(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_BaseConnection([In()] [MarshalAs(UnmanagedType.Interface)] BaseConnection Value);

        [DispId(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Start();

        [DispId(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Stop();

        /// <summary>
        /// DispId 212 here, whereas 212 is Start on IElection: DispIds belong to each interface, so
        /// numbers cannot be carried from one to the other.
        /// </summary>
        [DispId(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRules(
            [In()] [MarshalAs(UnmanagedType.BStr)] string KeyIDs,
            [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);

        [DispId(213)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopDownload();

        /// <summary>
        /// Eleven ints passed by value and no return value; nothing on this side limits their
        /// ranges.
        /// </summary>
        [DispId(214)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowResult(
            [In()] int KeyID, 
            [In()] int Mode, 
            [In()] int NoKey, 
            [In()] int Grade1, 
            [In()] int Grade2, 
            [In()] int Grade3, 
            [In()] int Grade4, 
            [In()] int Grade5, 
            [In()] int Grade6, 
            [In()] int Grade7, 
            [In()] int Grade8);

        /// <summary>
        /// The KeySNs form of StartDownloadRules, declared after ShowResult and so taking the last
        /// vtable slot.
        /// </summary>
        [DispId(215)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StartDownloadRulesSN(
            [In()] [MarshalAs(UnmanagedType.BStr)] string KeySNs,
            [In()] [MarshalAs(UnmanagedType.Struct)] object DataBuf);
    }
}
