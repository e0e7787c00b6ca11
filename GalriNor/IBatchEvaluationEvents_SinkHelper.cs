/*
 * Receives the four IBatchEvaluationEvents callbacks and forwards each one, with its arguments
 * unchanged, to the matching public delegate field. A callback whose field is null does nothing.
 * The fields are public, so handlers are attached from outside the class. The internal constructor
 * starts every field at null or zero.
 */
namespace GalriNor
{
    using System.Runtime.InteropServices;
	 
	
    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface, so callers reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBatchEvaluationEvents_SinkHelper : IBatchEvaluationEvents
    {
        
        public IBatchEvaluationEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        
        public IBatchEvaluationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        
        public IBatchEvaluationEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        
        public IBatchEvaluationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        
        /// <summary>
        /// The cookie starts at zero, and no code in this class reads it or changes it.
        /// </summary>
        public int m_dwCookie;

        
        public void KeyStatus(string BaseTag, int KeyID, int CommitOK, string KeyValue)
        {
            // If no handler is assigned, the event is dropped silently and no exception is raised.
            if (m_KeyStatusDelegate != null)
            {
                m_KeyStatusDelegate(BaseTag, KeyID, CommitOK, KeyValue);
            }
        }

        
        public void DataDownload(int KeyID, int DownloadStatus, string DownloadInfo)
        {
            if (m_DataDownloadDelegate != null)
            {
                m_DataDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
            }
        }

        
        public void KeyStatusSN(string BaseTag, string KeySN, int CommitOK, string KeyValue)
        {
            if (m_KeyStatusSNDelegate != null)
            {
                m_KeyStatusSNDelegate(BaseTag, KeySN, CommitOK, KeyValue);
            }
        }

        
        public void DataDownloadSN(string KeySN, int DownloadStatus, string DownloadInfo)
        {
            if (m_DataDownloadSNDelegate != null)
            {
                m_DataDownloadSNDelegate(KeySN, DownloadStatus, DownloadInfo);
            }
        }

        internal IBatchEvaluationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KeyStatusDelegate = null;
            m_DataDownloadDelegate = null;
            m_KeyStatusSNDelegate = null;
            m_DataDownloadSNDelegate = null;
        }
    }
}
