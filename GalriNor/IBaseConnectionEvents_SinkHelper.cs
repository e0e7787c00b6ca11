/*
 * Receives IBaseConnectionEvents callbacks and relays each to its matching public delegate field,
 * so callers subscribe by assigning delegates instead of implementing the interface. Arguments
 * pass through unchanged, and a callback whose delegate is null is dropped.
 */
using System.Runtime.InteropServices;

namespace GalriNor
{
    /// <summary>
    /// FHidden hides the type from type library browsers, and ClassInterfaceType.None generates no
    /// class interface, so COM sees it only as IBaseConnectionEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBaseConnectionEvents_SinkHelper : IBaseConnectionEvents
    {
        public IBaseConnectionEvents_BaseOnLineEventHandler m_BaseOnLineDelegate;

        public IBaseConnectionEvents_OutputDataEventHandler m_OutputDataDelegate;

        public IBaseConnectionEvents_InputDataEventHandler m_InputDataDelegate;

        public IBaseConnectionEvents_DebugDateEventHandler m_DebugDateDelegate;

        public int m_dwCookie;

        public void BaseOnLine(int BaseID, int BaseState)
        {
            // Without this check, a callback arriving with no subscriber would throw
            // NullReferenceException.
            if (m_BaseOnLineDelegate != null)
            {
                m_BaseOnLineDelegate(BaseID, BaseState);
            }
        }

        public void OutputData(object DataBuf)
        {
            if (m_OutputDataDelegate != null)
            {
                // The buffer is forwarded as a plain object with no conversion or copy here.
                m_OutputDataDelegate(DataBuf);
            }
        }

        public void InputData(object DataBuf)
        {
            if (m_InputDataDelegate != null)
            {
                m_InputDataDelegate(DataBuf);
            }
        }

        public void DebugDate(int BaseID, int DataType, string DataValue)
        {
            if (m_DebugDateDelegate != null)
            {
                m_DebugDateDelegate(BaseID, DataType, DataValue);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks; all delegates start null and the
        /// cookie at zero.
        /// </summary>
        internal IBaseConnectionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BaseOnLineDelegate = null;
            m_OutputDataDelegate = null;
            m_InputDataDelegate = null;
            m_DebugDateDelegate = null;
        }
    }
}
