namespace GalriNor
{
    using System.Runtime.InteropServices;
	 
	
    /// <summary>
    /// Sink object handed to the COM event source; each event method forwards to its delegate
    /// field, and an event with no delegate attached is silently dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBatchEvaluationEvents_SinkHelper : IBatchEvaluationEvents
    {
        
        public IBatchEvaluationEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        
        public IBatchEvaluationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        
        public IBatchEvaluationEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        
        public IBatchEvaluationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        
        /// <summary>
        /// Connection cookie for this sink; 0 until a connection is made, kept so the same
        /// connection can be removed later.
        /// </summary>
        public int m_dwCookie;

        
        public void KeyStatus(string a, int b, int c, string d)
        {
            // A null delegate means no handler is attached, so the event is ignored instead of
            // raising NullReferenceException.
            if (m_KeyStatusDelegate != null)
            {
                m_KeyStatusDelegate(a, b, c, d);
            }
        }

        
        public void DataDownload(int a, int b, string c)
        {
            if (m_DataDownloadDelegate != null)
            {
                m_DataDownloadDelegate(a, b, c);
            }
        }

        
        public void KeyStatusSN(string a, string b, int c, string d)
        {
            if (m_KeyStatusSNDelegate != null)
            {
                m_KeyStatusSNDelegate(a, b, c, d);
            }
        }

        
        public void DataDownloadSN(string a, int b, string c)
        {
            if (m_DataDownloadSNDelegate != null)
            {
                m_DataDownloadSNDelegate(a, b, c);
            }
        }

        /// <summary>
        /// Internal so only this assembly can create sinks; all handlers start unset.
        /// </summary>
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
