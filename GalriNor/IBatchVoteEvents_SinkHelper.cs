/*
 * Receives callbacks for the IBatchVoteEvents interface and passes each one, with its arguments
 * unchanged, to the matching delegate field. A callback whose field is unset does nothing. The
 * delegate fields are public so outside code can fill them in, and m_dwCookie is stored alongside
 * them.
 */
namespace GalriNor {
/// <summary>
/// Sink helper is a helper object that implements the COM event
/// interface and routes all callbacks to multicast delegates.
/// </summary>
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class IBatchVoteEvents_SinkHelper : IBatchVoteEvents
{
    public IBatchVoteEvents_KeyStatusEventHandler m_KeyStatusDelegate;
    public IBatchVoteEvents_DataDownloadEventHandler m_DataDownloadDelegate;
    public IBatchVoteEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
    public IBatchVoteEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
    /// <summary>
    /// Starts at zero and is neither read nor changed elsewhere in this class.
    /// </summary>
    public int m_dwCookie;

    public void KeyStatus(string Msg, int MsgType, int HardWare, string buffer)
    {
        // The null check drops a callback that has no handler, rather than throwing
        // NullReferenceException; the three other callbacks follow the same pattern.
        if (m_KeyStatusDelegate != null)
            m_KeyStatusDelegate(Msg, MsgType, HardWare, buffer);
    }

    public void DataDownload(int QID, int totalNum, string buffer)
    {
        if (m_DataDownloadDelegate != null)
            m_DataDownloadDelegate(QID, totalNum, buffer);
    }

    public void KeyStatusSN(string Msg, string SN, int MsgType, string buffer)
    {
        if (m_KeyStatusSNDelegate != null)
            m_KeyStatusSNDelegate(Msg, SN, MsgType, buffer);
    }

    public void DataDownloadSN(string SN, int totalNum, string buffer)
    {
        if (m_DataDownloadSNDelegate != null)
            m_DataDownloadSNDelegate(SN, totalNum, buffer);
    }

    /// <summary>
    /// Internal, so only code in this assembly can create a sink; it starts with no handlers and a
    /// zero cookie.
    /// </summary>
    internal IBatchVoteEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_KeyStatusDelegate = null;
        m_DataDownloadDelegate = null;
        m_KeyStatusSNDelegate = null;
        m_DataDownloadSNDelegate = null;
    }
}
}
