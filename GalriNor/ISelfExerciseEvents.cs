/*
 * Declares the one dispatch-only callback, DispId 0xc9 or 201, through which a COM source reports
 * an int key id, an int status and a BSTR text.
 */
namespace GalriNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F9784A9A-A34E-4472-9F55-1620A982B333"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISelfExerciseEvents
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataDownload([In] int KeyID, [In] int DownloadStatus, [In, MarshalAs(UnmanagedType.BStr)] string DownloadInfo);
    }
}
