/*
 * Bridges .NET event subscriptions to a COM connection point. Each handler added to one of the 26
 * events is wrapped in its own IBaseManageEvents_SinkHelper and registered with
 * IConnectionPoint.Advise. The helper is then kept, with its cookie, in one list that all events
 * share. The connection point is looked up from the constructor's container on the first add, and
 * released along with the list when the last helper of any event is removed, so the next add looks
 * it up again. Removal finds the first helper whose delegate field for that event equals the
 * handler and unadvises it by its stored cookie. Every add and remove holds a lock on the
 * instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalriNor
{
    internal sealed partial class IBaseManageEvents_EventProvider :
        IBaseManageEvents_Event,
        IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared here, so Init can look the connection
        /// point up again after a release has nulled m_ConnectionPoint.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add across all events, in subscription order. It is null
        /// until the first add and again after the last remove, which is why every remove tests it
        /// before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point currently in use. Null means it has not been looked up yet or was
        /// released by the last remove. Each add tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the source interface named by the GUID below and
        /// starts an empty helper list. It is reached only from an add accessor, under the lock,
        /// while m_ConnectionPoint is null, so it never discards a list that still holds advised
        /// helpers.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // The 16 bytes form the interface ID handed to FindConnectionPoint; Advise on the
            // returned point queries each sink for that same interface.
            Guid guid = new Guid(new byte[] { 39, 189, 131, 162, 22, 242, 176, 69, 183, 247, 251, 93, 67, 199, 179, 140 });
            // If the container has no point for this ID, the failure surfaces as an exception
            // before either field is assigned. The add that called Init then throws and leaves the
            // provider unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A fresh list is needed because the previous one was set to null when the last helper
            // was removed.
            m_aEventSinkHelpers = new ArrayList();
        }

        #region IBaseManageEvents_Event Members

        /// <summary>
        /// Each handler added here gets its own advise on the shared connection point. A handler
        /// added twice is therefore advised twice, holds two cookies, and must be removed twice.
        /// </summary>
        public event IBaseManageEvents_BasicFeatureEventHandler BasicFeature
        {
            add
            {
                // Locking the instance serializes this accessor with every add and remove of every
                // event, so Init and the release in a remove cannot interleave.
                lock (this)
                {
                    // True before the first add of any event and again after the last helper of
                    // any event has been removed.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new helper is created per handler; only its BasicFeature delegate field is
                    // assigned below.
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the cookie and delegate are stored. If it throws, the
                    // helper is never added to the list, so no entry without a cookie can remain.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie is the only handle Unadvise accepts, so it must travel with the
                    // helper for the remove accessor to find it later.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BasicFeatureDelegate = value;
                    // Adding last means the list only ever contains helpers that were advised
                    // successfully.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // The list is null before the first add of any event or after the last remove,
                    // so a remove at those times does nothing.
                    if (m_aEventSinkHelpers == null) return;

                    // The count is captured before RemoveAt and read again afterwards as the size
                    // before removal, so a count of 1 means the list has just become empty.
                    int count = m_aEventSinkHelpers.Count;
                    // The scan starts at the front, so among duplicate handlers the earliest added
                    // one is removed first.
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Delegate.Equals matches a delegate with the same target and method, so a
                        // newly created delegate for the same method removes an earlier one. A
                        // null value never matches, because of the null test.
                        if ((sinkHelper.m_BasicFeatureDelegate != null) && (sinkHelper.m_BasicFeatureDelegate.Equals(value)))
                        {
                            // The entry leaves the list before Unadvise. The loop breaks right
                            // after, so the index shift caused by RemoveAt never reaches a later
                            // iteration.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: helpers for BasicFeature and BaseConfig give a count of 2,
                            // so removing the BasicFeature one keeps the point open. Removing the
                            // BaseConfig one afterwards sees a count of 1 and releases it.
                            if (count <= 1)
                            {
                                // This drops the runtime callable wrapper's reference to the
                                // point. The container reference stays, so a later add can look
                                // the point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state:
                                // the next add runs Init, and removes return early until then.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed per call, even when several match.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same add and remove scheme as BasicFeature, but keeps the handler in the
        /// helper's BaseConfig delegate field. Helpers of every event share one list and one
        /// connection point.
        /// </summary>
        public event IBaseManageEvents_BaseConfigEventHandler BaseConfig
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Example: with two BasicFeature handlers already advised, this Advise yields
                    // a third cookie and the shared list grows to 3 entries.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseConfigDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // An early return here also covers removing a BaseConfig handler that was
                    // never added while no other event has subscribers.
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the BaseConfig field is compared; the helper's other delegate
                        // fields play no part in this match.
                        if ((sinkHelper.m_BaseConfigDelegate != null) && (sinkHelper.m_BaseConfigDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // This is reached only when this helper was the last in the shared
                                // list, whatever events the earlier ones belonged to.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscriptions here count toward the same shared total that decides when the connection
        /// point is released.
        /// </summary>
        public event IBaseManageEvents_BaseModelInfoEventHandler BaseModelInfo
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Init runs from whichever event is subscribed first, so the lookup is not
                        // tied to any one event.
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The cookie is stored before the delegate, and both are stored before the
                    // helper becomes visible in the list.
                    sinkHelper.m_BaseModelInfoDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Example: handlers h1 then h2 were added here and h2 is removed. The
                        // count is 2, i=0 fails, i=1 matches, the list shrinks to one entry and
                        // the point stays open.
                        if ((sinkHelper.m_BaseModelInfoDelegate != null) && (sinkHelper.m_BaseModelInfoDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseSoftDog delegate field of its own helper, advised
        /// separately from all others.
        /// </summary>
        public event IBaseManageEvents_BaseSoftDogEventHandler BaseSoftDog
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the lock statement still releases the lock and the list
                    // keeps its previous size.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseSoftDogDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing a handler that is not subscribed, while other helpers exist, runs
                    // the full scan and changes nothing.
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_BaseSoftDogDelegate != null) && (sinkHelper.m_BaseSoftDogDelegate.Equals(value)))
                        {
                            // Removing by index keeps the remaining helpers in their add order,
                            // which the front-to-back scan of later removes relies on.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the MatchStatus field of a dedicated helper; the add and remove
        /// pairing rules match the other events.
        /// </summary>
        public event IBaseManageEvents_MatchStatusEventHandler MatchStatus
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Each Advise issues a distinct cookie, so two helpers holding equal
                    // MatchStatus delegates are still unadvised individually.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_MatchStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // A multicast value matches only a delegate with an equal invocation list,
                        // so removing a combined delegate does not remove helpers added one part
                        // at a time.
                        if ((sinkHelper.m_MatchStatusDelegate != null) && (sinkHelper.m_MatchStatusDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: if three helpers exist and this one matches, the count is
                            // 3, so the point and list survive with 2 entries.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the ChannelEvaluate field; the shared lock guards this and every
        /// other event's accessors.
        /// </summary>
        public event IBaseManageEvents_ChannelEvaluateEventHandler ChannelEvaluate
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // After a full unsubscribe, the first ChannelEvaluate add lands here and
                        // looks the connection point up anew.
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ChannelEvaluateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    // The snapshot is safe to use as the loop bound because nothing else can
                    // change the list while the lock is held.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_ChannelEvaluateDelegate != null) && (sinkHelper.m_ChannelEvaluateDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the release, m_ConnectionPoint must not be used again
                                // until Init assigns a new one, which is why it is nulled next.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseIPAddress field of its helper, advised on the same
        /// connection point as every other event.
        /// </summary>
        public event IBaseManageEvents_BaseIPAddressEventHandler BaseIPAddress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // The out cookie starts at 0 only to satisfy definite assignment; the value
                    // Advise returns is the one stored.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseIPAddressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Matching stops at the first equal BaseIPAddress delegate, scanning
                        // across helpers of all events in add order.
                        if ((sinkHelper.m_BaseIPAddressDelegate != null) && (sinkHelper.m_BaseIPAddressDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseMACAddress field; the scheme is the same as for the other
        /// events.
        /// </summary>
        public event IBaseManageEvents_BaseMACAddressEventHandler BaseMACAddress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseMACAddressDelegate = value;
                    // After this add, a single remove of the same handler is needed to undo it,
                    // and it must go through BaseMACAddress.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Example: after the last helper of any event is removed, both fields are
                    // null, so this check returns at once.
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_BaseMACAddressDelegate != null) && (sinkHelper.m_BaseMACAddressDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list lets the next Init start from zero, so no stale
                                // helpers or cookies survive a release.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseMatchCode field of its own helper.
        /// </summary>
        public event IBaseManageEvents_BaseMatchCodeEventHandler BaseMatchCode
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // The helper becomes live for callbacks once Advise returns, slightly before
                    // its delegate field is assigned on the following lines.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseMatchCodeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Example: with [BasicFeature helper, BaseMatchCode helper], removing the
                        // BaseMatchCode handler skips i=0 because that field is not equal, then
                        // matches at i=1.
                        if ((sinkHelper.m_BaseMatchCodeDelegate != null) && (sinkHelper.m_BaseMatchCodeDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseAddConfig field; subscribing and unsubscribing follow the
        /// shared scheme.
        /// </summary>
        public event IBaseManageEvents_BaseAddConfigEventHandler BaseAddConfig
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Example: the first add of any event on a new provider runs Init, then
                    // advises here and leaves the list with 1 entry.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseAddConfigDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_BaseAddConfigDelegate != null) && (sinkHelper.m_BaseAddConfigDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: if this was the only helper, the count is 1, so after
                            // Unadvise the point is released and the next add of any event runs
                            // Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseMultichannel field of a dedicated helper.
        /// </summary>
        public event IBaseManageEvents_BaseMultichannelEventHandler BaseMultichannel
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // All helpers advise on one connection point object, so this call shares the
                    // point found by whichever add ran Init.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseMultichannelDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only BaseMultichannel fields are compared, so helpers added through
                        // other events are passed over even when their handler is the same object.
                        if ((sinkHelper.m_BaseMultichannelDelegate != null) && (sinkHelper.m_BaseMultichannelDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseEnabledMobileBase field; like the others, it adds one
        /// helper per call.
        /// </summary>
        public event IBaseManageEvents_BaseEnabledMobileBaseEventHandler BaseEnabledMobileBase
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // If Init itself threw, this line is never reached, and the provider stays
                    // with both fields null.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseEnabledMobileBaseDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Equality is by value, not reference, so any delegate equal to the
                        // subscribed one can unsubscribe it.
                        if ((sinkHelper.m_BaseEnabledMobileBaseDelegate != null) && (sinkHelper.m_BaseEnabledMobileBaseDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseSubnetMask field of its helper.
        /// </summary>
        public event IBaseManageEvents_BaseSubnetMaskEventHandler BaseSubnetMask
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // The helper is passed as the sink object, so the connection point holds a
                    // reference to it until Unadvise.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseSubnetMaskDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_BaseSubnetMaskDelegate != null) && (sinkHelper.m_BaseSubnetMaskDelegate.Equals(value)))
                        {
                            // Because the helper leaves the list before Unadvise, a repeat remove
                            // of the same handler finds nothing unless another equal one was
                            // added.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseGatewayAddress field of its own helper, sharing the list
        /// and point with every other event.
        /// </summary>
        public event IBaseManageEvents_BaseGatewayAddressEventHandler BaseGatewayAddress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Example: three BaseGatewayAddress adds of one handler produce three helpers
                    // and three cookies, all holding an equal delegate.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseGatewayAddressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Continuing that example, one remove drops only the first of the three,
                        // leaving two advised helpers.
                        if ((sinkHelper.m_BaseGatewayAddressDelegate != null) && (sinkHelper.m_BaseGatewayAddressDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the KeyLanguage field, following the shared add and remove scheme.
        /// </summary>
        public event IBaseManageEvents_KeyLanguageEventHandler KeyLanguage
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The delegate is stored in the helper only after the cookie, keeping each
                    // helper's cookie and handler paired.
                    sinkHelper.m_KeyLanguageDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_KeyLanguageDelegate != null) && (sinkHelper.m_KeyLanguageDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The test uses the pre-removal count, so releasing needs no further
                            // check of the list's current size.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the KeyVibration field of a dedicated helper.
        /// </summary>
        public event IBaseManageEvents_KeyVibrationEventHandler KeyVibration
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Example: after two KeyVibration adds and one remove, a third add appends a
                    // new helper behind the surviving one.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyVibrationDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // A handler subscribed to KeyVibration and also to another event needs a
                        // separate remove through each event's accessor.
                        if ((sinkHelper.m_KeyVibrationDelegate != null) && (sinkHelper.m_KeyVibrationDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the CheckCodeFirst field of its helper.
        /// </summary>
        public event IBaseManageEvents_CheckCodeFirstEventHandler CheckCodeFirst
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // As with the other events, adding the same handler again does not merge with
                    // the earlier subscription but creates another helper.
                    sinkHelper.m_CheckCodeFirstDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_CheckCodeFirstDelegate != null) && (sinkHelper.m_CheckCodeFirstDelegate.Equals(value)))
                        {
                            // Removing at index i keeps the indices of earlier helpers stable;
                            // later ones shift down by one.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the RouterName field, using the shared list and connection point.
        /// </summary>
        public event IBaseManageEvents_RouterNameEventHandler RouterName
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Advise is called under the lock, so no remove can release the point between
                    // the null check above and this call.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_RouterNameDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // The null test guards against helpers whose RouterName field was never
                        // set here, so the scan can run over helpers of every event.
                        if ((sinkHelper.m_RouterNameDelegate != null) && (sinkHelper.m_RouterNameDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the RouterPwd field of its own helper.
        /// </summary>
        public event IBaseManageEvents_RouterPwdEventHandler RouterPwd
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Storing the delegate after Advise succeeds keeps failed adds from leaving a
                    // delegate behind in any helper.
                    sinkHelper.m_RouterPwdDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_RouterPwdDelegate != null) && (sinkHelper.m_RouterPwdDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with RouterPwd as the sole remaining subscription, the
                            // count is 1 and this remove closes the point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the ChannelInterference field; it uses one helper and one cookie
        /// per add.
        /// </summary>
        public event IBaseManageEvents_ChannelInterferenceEventHandler ChannelInterference
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Example: on a provider whose last handler was just removed, this add reaches
                    // Init first, then advises on the freshly found point.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ChannelInterferenceDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // If no helper matches, the loop runs to the count and exits without
                        // calling Unadvise or touching the point.
                        if ((sinkHelper.m_ChannelInterferenceDelegate != null) && (sinkHelper.m_ChannelInterferenceDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the ChannelAutoChange field of a dedicated helper.
        /// </summary>
        public event IBaseManageEvents_ChannelAutoChangeEventHandler ChannelAutoChange
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from this call identifies exactly this helper's subscription and
                    // nothing else.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ChannelAutoChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_ChannelAutoChangeDelegate != null) && (sinkHelper.m_ChannelAutoChangeDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the release, a remove for any event returns early at the
                                // null check until an add runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseModelInfoEx field, separate from the BaseModelInfo field
        /// used by that event.
        /// </summary>
        public event IBaseManageEvents_BaseModelInfoExEventHandler BaseModelInfoEx
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The field set here is distinct from the one set for BaseModelInfo, so the
                    // two events never match each other's handlers on remove.
                    sinkHelper.m_BaseModelInfoExDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the BaseModelInfoEx field is checked; a handler subscribed to
                        // BaseModelInfo is unaffected by this remove.
                        if ((sinkHelper.m_BaseModelInfoExDelegate != null) && (sinkHelper.m_BaseModelInfoExDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the KeyIDHide field of its own helper.
        /// </summary>
        public event IBaseManageEvents_KeyIDHideEventHandler KeyIDHide
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Whichever event adds first, its helper sits at index 0 and is the first one
                    // any later remove examines.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyIDHideDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_KeyIDHideDelegate != null) && (sinkHelper.m_KeyIDHideDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: if two helpers remain and this removes one, the count is 2,
                            // so the point stays advised for the other.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the KeySharesShow field, following the same pattern as every other
        /// event.
        /// </summary>
        public event IBaseManageEvents_KeySharesShowEventHandler KeySharesShow
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // The list grows by exactly one entry per successful add, no matter which
                    // event is subscribed.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeySharesShowDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Each remove examines at most the number of entries present when it
                        // started and stops at the first equal delegate.
                        if ((sinkHelper.m_KeySharesShowDelegate != null) && (sinkHelper.m_KeySharesShowDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the MatchStatusEx field, separate from the field used by
        /// MatchStatus.
        /// </summary>
        public event IBaseManageEvents_MatchStatusExEventHandler MatchStatusEx
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // MatchStatus and MatchStatusEx fill different fields, so handlers for the two
                    // events are tracked and removed independently.
                    sinkHelper.m_MatchStatusExDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the MatchStatusEx field is compared here.
                        if ((sinkHelper.m_MatchStatusExDelegate != null) && (sinkHelper.m_MatchStatusExDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in the BaseBootLoader field of its own helper; it is the last of the
        /// 26 events.
        /// </summary>
        public event IBaseManageEvents_BaseBootLoaderEventHandler BaseBootLoader
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBaseManageEvents_SinkHelper sinkHelper = new IBaseManageEvents_SinkHelper();
                    int cookie = 0;
                    // Like every add, this one holds the lock across Init, Advise and the list
                    // update, so other threads see either none or all of them.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BaseBootLoaderDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;

                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBaseManageEvents_SinkHelper sinkHelper = (IBaseManageEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_BaseBootLoaderDelegate != null) && (sinkHelper.m_BaseBootLoaderDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: removing the only BaseBootLoader handler when it is the
                            // last helper overall gives a count of 1 and releases the point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add of some
        /// event.
        /// </summary>
        public IBaseManageEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException at construction when the object does not
            // support IConnectionPointContainer, rather than at the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the finalization logic explicitly through reflection, then keeps the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // Finalize is private to this type, so it is looked up on this type and invoked on
            // this instance.
            typeof(IBaseManageEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Without this call, the finalizer could run again when the object is collected after
            // Dispose has already run it.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
