/*
 * Bridges COM connection-point events to .NET delegates: each DataDownload handler gets its own
 * sink helper, advised on a connection point looked up lazily from the container given to the
 * constructor. The cookie stored on each helper is what later unadvises it. Adding and removing
 * lock on the instance, and removing the last helper releases the connection point so that the
 * next add looks it up again.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Security;

    internal sealed partial class ISelfExerciseEvents_EventProvider : ISelfExerciseEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription; it is null before the first add and again after
        /// the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The connection point is identified by this fixed interface GUID.
            Guid gUID = new Guid(new byte[] { 154, 74, 120, 249, 78, 163, 114, 68, 159, 85, 22, 32, 169, 130, 179, 51 });
            m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out ppCP);
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_DataDownload(ISelfExerciseEvents_DataDownloadEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ISelfExerciseEvents_SinkHelper item = new ISelfExerciseEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise must run before the helper joins the list, because the returned cookie is
                // the only handle for unadvising it.
                m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_DataDownloadDelegate = handler;
                m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_DataDownload(ISelfExerciseEvents_DataDownloadEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt, so a value of 1 here means the helper
                    // just removed was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ISelfExerciseEvents_SinkHelper helper = (ISelfExerciseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_DataDownloadDelegate != null && helper.m_DataDownloadDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // needs two removes.
                            break;
                        }
                    }
                }
            }
        }

        public ISelfExerciseEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
