/*
 * Bridges .NET subscriptions to the three IChoicesEvents callbacks onto the COM object's
 * connection point. The first add looks the connection point up and creates the sink list; each
 * add then advises one new IChoicesEvents_SinkHelper holding that single handler and records its
 * cookie. Each remove unadvises the first sink holding an equal handler, and removing the last one
 * releases the connection point and clears both fields, so the next add starts over with Init.
 * Every add and remove holds a monitor on the instance, which guards these shared fields.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable UnassignedField.Global, InconsistentNaming

namespace GalriNor
{
	/// <summary>
	/// Event source dispinterface for IChoicesEvents.
	///   [ uuid(8DAC57A4-FDDD-4BE5-A48F-CB355C726D09) ]
	/// </summary>
	internal sealed partial class IChoicesEvents_EventProvider : IChoicesEvents_Event, IDisposable
	{
		// Connection point container.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		// aEventSinkHelpers
		private System.Collections.ArrayList m_aEventSinkHelpers;

		// Connection point for this event interface.
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		// Initializes connection point instance.
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
			// Builds the interface ID that FindConnectionPoint looks up.
			Guid tmpGuid = new System.Guid(new byte[]{(byte)164,(byte)87,(byte)172,(byte)141,(byte)221,(byte)253,(byte)229,(byte)75
			,(byte)164,(byte)143,(byte)203,(byte)53,(byte)92,(byte)114,(byte)109,(byte)9});
			// A failing lookup throws before either field is set, so m_ConnectionPoint stays null
			// and the next add calls Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp_ConnectionPoint);
			m_ConnectionPoint = tmp_ConnectionPoint;
			// The list is created only here, so it and m_ConnectionPoint are set and cleared
			// together.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Subscription method for KeyStatus event.
		public void add_KeyStatus(IChoicesEvents_KeyStatusEventHandler eventHandler)
		{
			try
			{
				// Entering inside try lets the finally release the monitor even when Init or
				// Advise throws.
				System.Threading.Monitor.Enter(this);

				// Connects lazily: the first subscription after construction or after the last
				// removal performs the lookup.
				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IChoicesEvents_SinkHelper eventSinkHelper = new IChoicesEvents_SinkHelper();
				int tmp_Cookie = 0;
				// Advise hands the sink to the COM source and returns the cookie that Unadvise
				// needs later; if it throws, the sink is never listed.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				// Each sink carries one handler, so adding the same handler twice gives two sinks
				// and two calls per event.
				eventSinkHelper.m_KeyStatusDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyStatus event.
		public void remove_KeyStatus(IChoicesEvents_KeyStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, but the loop breaks right after removing, so
					// the stale count never indexes past the end.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IChoicesEvents_SinkHelper eventSinkHelper = (IChoicesEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Sinks for all three events share one list, so only sinks with the
						// KeyStatus slot set are compared; only the first equal delegate is
						// removed, so a handler added twice needs two removes.
						if (eventSinkHelper.m_KeyStatusDelegate != null && eventSinkHelper.m_KeyStatusDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// count is the size before removal: with count 1 the list is now empty
							// and the connection is torn down; with count 3 two sinks remain and
							// it stays.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Subscription method for KeyStatusSN event.
		public void add_KeyStatusSN(IChoicesEvents_KeyStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IChoicesEvents_SinkHelper eventSinkHelper = new IChoicesEvents_SinkHelper();
				int tmp_Cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_KeyStatusSNDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyStatusSN event.
		public void remove_KeyStatusSN(IChoicesEvents_KeyStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IChoicesEvents_SinkHelper eventSinkHelper = (IChoicesEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Same search as remove_KeyStatus, keyed on the KeyStatusSN slot.
						if (eventSinkHelper.m_KeyStatusSNDelegate != null && eventSinkHelper.m_KeyStatusSNDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Subscription method for BaseCmdStatus event.
		public void add_BaseCmdStatus(IChoicesEvents_BaseCmdStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IChoicesEvents_SinkHelper eventSinkHelper = new IChoicesEvents_SinkHelper();
				int tmp_Cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_BaseCmdStatusDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for BaseCmdStatus event.
		public void remove_BaseCmdStatus(IChoicesEvents_BaseCmdStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IChoicesEvents_SinkHelper eventSinkHelper = (IChoicesEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Same search, keyed on the BaseCmdStatus slot.
						if (eventSinkHelper.m_BaseCmdStatusDelegate != null && eventSinkHelper.m_BaseCmdStatusDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Constructor
		public IChoicesEvents_EventProvider(Object pRCW)
		{
			// The cast throws if the object does not expose IConnectionPointContainer; no
			// connection is made until the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pRCW;
		}

		public void Dispose()
		{
			// Calls the private Finalize directly; SuppressFinalize then keeps the garbage
			// collector from invoking it again.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
