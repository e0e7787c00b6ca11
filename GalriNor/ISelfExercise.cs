/*
 * Declares the dual COM interface that hands a BaseConnection to a COM object, starts a download
 * and stops it; the runtime supplies each body through COM interop.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute makes it dual, so calls bind by vtable slot and the three methods
    /// must keep this order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("9202402A-67EA-4ADC-ABCC-9C9588F11913")]
    public interface ISelfExercise
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void let_BaseConnection([In, MarshalAs(UnmanagedType.Interface)] BaseConnection Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        string StartDownload([In, MarshalAs(UnmanagedType.BStr)] string KeyIDs, [In] int ExerciseID, [In, MarshalAs(UnmanagedType.BStr)] string ExerciseName, [In, MarshalAs(UnmanagedType.Struct)] object DataBuf);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopDownload();
    }
}
