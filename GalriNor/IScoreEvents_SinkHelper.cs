/*
 * Receives the four IScoreEvents callbacks and passes each to the delegate in its matching field,
 * doing nothing when that field is null. IScoreEvents_EventProvider creates one sink per
 * subscribed handler, sets a single delegate field and m_dwCookie, and lists the sink, so each
 * sink forwards only one event.
 */
namespace GalriNor {
/// <summary>
/// Sink helper is a helper object that implements the COM event
/// interface and routes all callbacks to multicast delegates.
/// </summary>
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class IScoreEvents_SinkHelper : IScoreEvents
{
    /// <summary>
    /// Public so the provider can assign them and compare them with Equals when removing a handler.
    /// </summary>
    public IScoreEvents_KeyStatusEventHandler m_KeyStatusDelegate;
    public IScoreEvents_KeyCleanRecordEventHandler m_KeyCleanRecordDelegate;
    public IScoreEvents_KeyBatchStatusEventHandler m_KeyBatchStatusDelegate;
    public IScoreEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
    /// <summary>
    /// Holds the cookie returned by Advise; the remove_ methods and the cleanup pass it to
    /// Unadvise, so it must not change once the sink is listed.
    /// </summary>
    public int m_dwCookie;

    public void KeyStatus(string Msg, int MsgType, string buffer, double Rate)
    {
        if (m_KeyStatusDelegate != null)
            m_KeyStatusDelegate(Msg, MsgType, buffer, Rate);
    }

    public void KeyCleanRecord(int KeyID, int CleanStatus)
    {
        if (m_KeyCleanRecordDelegate != null)
            m_KeyCleanRecordDelegate(KeyID, CleanStatus);
    }

    public void KeyBatchStatus(string Msg, int MsgType, int HardWare, string buffer)
    {
        if (m_KeyBatchStatusDelegate != null)
            m_KeyBatchStatusDelegate(Msg, MsgType, HardWare, buffer);
    }

    public void KeyStatusSN(string Msg, string SN, string buffer, double Rate)
    {
        if (m_KeyStatusSNDelegate != null)
            m_KeyStatusSNDelegate(Msg, SN, buffer, Rate);
    }

    /// <summary>
    /// Internal, so sinks are created only inside this assembly; all fields start empty.
    /// </summary>
    internal IScoreEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_KeyStatusDelegate = null;
        m_KeyCleanRecordDelegate = null;
        m_KeyBatchStatusDelegate = null;
        m_KeyStatusSNDelegate = null;
    }
}
}
