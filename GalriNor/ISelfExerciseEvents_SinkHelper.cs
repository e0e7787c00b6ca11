/*
 * Receives DataDownload calls from a COM event source and passes them to m_DataDownloadDelegate,
 * while m_dwCookie holds an int for the registering code.
 */
namespace GalriNor
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISelfExerciseEvents_SinkHelper : ISelfExerciseEvents
    {
        
        public ISelfExerciseEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        
        public int m_dwCookie;
        
        public void DataDownload(int KeyID, int DownloadStatus, [MarshalAs(UnmanagedType.BStr)] string DownloadInfo)
        {
            // Reading the field once means a handler cleared between the check and the call cannot
            // throw, and with no handler the call is dropped.
            ISelfExerciseEvents_DataDownloadEventHandler eh0 = this.m_DataDownloadDelegate;
            if ((eh0 != null))
            {
                eh0(KeyID, DownloadStatus, DownloadInfo);
                return;
            }
        }
        
        internal ISelfExerciseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DataDownloadDelegate = null;
        }
    }
}
