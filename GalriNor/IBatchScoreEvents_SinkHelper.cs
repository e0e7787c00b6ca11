/*
 * Acts as a COM sink for the score events: it is advised on the source's connection point, and
 * each incoming call is passed to the delegate stored for that event, if one is set.
 */
#pragma warning disable 1591

namespace GalriNor
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through IBatchScoreEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBatchScoreEvents_SinkHelper : IBatchScoreEvents
    {
        
        /// <summary>
        /// The cookie returned by Advise, kept so this sink can later be unadvised.
        /// </summary>
        public int m_dwCookie;
        
        public IBatchScoreEvents_KeyStatusEventHandler m_KeyStatusDelegate;

        public IBatchScoreEvents_DataDownloadEventHandler m_DataDownloadDelegate;

        internal IBatchScoreEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_DataDownloadDelegate = null;
        }

        #region IBatchScoreEvents Members

        public void KeyStatus(string BaseTag, int KeyID, int CommitOK, string KeyValue)
        {
            // A call whose delegate is not set is ignored rather than throwing.
            if ((this.m_KeyStatusDelegate != null))
            {
                this.m_KeyStatusDelegate(BaseTag, KeyID, CommitOK, KeyValue);
                return;
            }
        }

        public void DataDownload(int KeyID, int DownloadStatus, string DownloadInfo)
        {
            if ((this.m_DataDownloadDelegate != null))
            {
                this.m_DataDownloadDelegate(KeyID, DownloadStatus, DownloadInfo);
                return;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
