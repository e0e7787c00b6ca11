/*
 * Lets managed handlers subscribe to and unsubscribe from seven events of a COM object through one
 * of its connection points. The constructor stores the object as a connection point container. The
 * first add call runs Init, which looks up the connection point and creates the list of sink
 * helpers. Each add call advises a fresh sink helper that carries a single handler and keeps the
 * returned cookie. Each remove call finds the first helper holding an equal handler and unadvises
 * its cookie; when that helper was the last one, it releases the connection point so that a later
 * add starts over. Every add and remove locks on the instance because they all share the list and
 * the connection point.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable UnassignedField.Global, InconsistentNaming

namespace GalriNor
{
	/// <summary>
	/// Event source dispinterface for IVoteEvents.
	///   [ uuid(A26FBFDC-F9B2-49EF-93B2-E70D8E88599D) ]
	/// </summary>
	internal sealed partial class IVoteEvents_EventProvider : IVoteEvents_Event, IDisposable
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
			// These sixteen bytes form the identifier passed to FindConnectionPoint, which takes
			// it by ref, so it is held in a local variable.
			Guid tmpGuid = new System.Guid(new byte[]{(byte)220,(byte)191,(byte)111,(byte)162,(byte)178,(byte)249,(byte)239,(byte)73
			,(byte)147,(byte)178,(byte)231,(byte)13,(byte)142,(byte)136,(byte)89,(byte)157});
			// A failing result from this COM call surfaces as an exception. m_ConnectionPoint then
			// stays null, so the next add call runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp_ConnectionPoint);
			m_ConnectionPoint = tmp_ConnectionPoint;
			// A new empty list is made on every Init, because the last remove sets the list to
			// null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Subscription method for KeyStatus event.
		public void add_KeyStatus(IVoteEvents_KeyStatusEventHandler eventHandler)
		{
			try
			{
				// Locking on the instance serializes all fourteen add and remove methods, since
				// they read and replace the same two fields.
				System.Threading.Monitor.Enter(this);

				// The connection point is looked up lazily. It is null both before the first add
				// and after the last remove has released it.
				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				// Advise registers the helper as a sink on the COM object and hands back a cookie
				// that identifies this one connection.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				// The cookie is kept on the helper because Unadvise in the matching remove method
				// needs it.
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				// Only this event's delegate field is set, so the helper's other event fields stay
				// null and the remove methods of other events skip it.
				eventSinkHelper.m_KeyStatusDelegate = eventHandler;
				// The helper joins the list only after Advise returns. If Advise throws, the list
				// is unchanged and the lock is still released by the finally block.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyStatus event.
		public void remove_KeyStatus(IVoteEvents_KeyStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				// The list is null when no add has happened yet or after the last helper was
				// removed. Removing in that state does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before any removal. The check below relies on this value
					// to tell whether the removed helper was the only one.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so an equal handler added
						// twice has two helpers, and each call removes only the first one found.
						if (eventSinkHelper.m_KeyStatusDelegate != null && eventSinkHelper.m_KeyStatusDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie stored at add time to detach exactly this
							// helper's connection.
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Example: with helpers for KeyStatus and DataDownload, count is 2 and
							// the connection point stays. Removing the remaining one later sees
							// count 1 and tears everything down.
							if (count <= 1)
							{
								// The connection point reference is released here, so the next add
								// must call Init, which asks the container for it again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The loop must stop after a removal. The list has shrunk while count
							// still holds the old size, so further indexing could run past the
							// end.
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
		public void add_KeyStatusSN(IVoteEvents_KeyStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				// Each subscription gets its own COM connection and cookie, even when another
				// event already has one on the same connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				// The KeyStatusSN handler goes on its own helper, so KeyStatus helpers are never
				// matched by its remove method.
				eventSinkHelper.m_KeyStatusSNDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyStatusSN event.
		public void remove_KeyStatusSN(IVoteEvents_KeyStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers added for any other event have a null KeyStatusSN field and are
						// skipped by the null check.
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

		// Subscription method for DataDownload event.
		public void add_DataDownload(IVoteEvents_DataDownloadEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				// Advise runs while the lock is held, so two concurrent add calls cannot both see
				// a null connection point and run Init twice.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_DataDownloadDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for DataDownload event.
		public void remove_DataDownload(IVoteEvents_DataDownloadEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_DataDownloadDelegate != null && eventSinkHelper.m_DataDownloadDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The count compared here is the size before RemoveAt, so a value of 1
							// means the list is now empty.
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

		// Subscription method for DataDownloadSN event.
		public void add_DataDownloadSN(IVoteEvents_DataDownloadSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				// If Advise throws, the exception leaves through the finally block after the lock
				// is released.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_DataDownloadSNDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for DataDownloadSN event.
		public void remove_DataDownloadSN(IVoteEvents_DataDownloadSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_DataDownloadSNDelegate != null && eventSinkHelper.m_DataDownloadSNDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The helper is removed from the list before Unadvise. If Unadvise
							// throws, the helper is already gone from the list.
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

		// Subscription method for KeyBallotStatus event.
		public void add_KeyBallotStatus(IVoteEvents_KeyBallotStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				// The helper itself is passed as the sink object the COM source calls back into.
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_KeyBallotStatusDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyBallotStatus event.
		public void remove_KeyBallotStatus(IVoteEvents_KeyBallotStatusEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_KeyBallotStatusDelegate != null && eventSinkHelper.m_KeyBallotStatusDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The connection point is still non-null here, because it is only set
							// to null when the list is set to null too.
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

		// Subscription method for KeyBallotStatusSN event.
		public void add_KeyBallotStatusSN(IVoteEvents_KeyBallotStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				// Each handler is stored on its own helper, so the same handler added twice gives
				// two helpers and two cookies.
				eventSinkHelper.m_KeyBallotStatusSNDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyBallotStatusSN event.
		public void remove_KeyBallotStatusSN(IVoteEvents_KeyBallotStatusSNEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (eventSinkHelper.m_KeyBallotStatusSNDelegate != null && eventSinkHelper.m_KeyBallotStatusSNDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise runs under the lock, so an add on another thread cannot
							// reuse the connection point while this connection is being detached.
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

		// Subscription method for KeyCleanRecord event.
		public void add_KeyCleanRecord(IVoteEvents_KeyCleanRecordEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_ConnectionPoint == null) Init();

				// Create a new sink
				IVoteEvents_SinkHelper eventSinkHelper = new IVoteEvents_SinkHelper();
				int tmp_Cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out tmp_Cookie);
				eventSinkHelper.m_dwCookie = tmp_Cookie;
				eventSinkHelper.m_KeyCleanRecordDelegate = eventHandler;
				// The helper is kept in the list so its cookie can be found later; the list is the
				// only record of active connections.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		// Unsubscription method for KeyCleanRecord event.
		public void remove_KeyCleanRecord(IVoteEvents_KeyCleanRecordEventHandler eventHandler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IVoteEvents_SinkHelper eventSinkHelper = (IVoteEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the first matching helper is removed. Other helpers with equal
						// handlers stay connected.
						if (eventSinkHelper.m_KeyCleanRecordDelegate != null && eventSinkHelper.m_KeyCleanRecordDelegate.Equals(eventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Setting the list to null also makes later remove calls return at
								// the null check until an add runs Init again.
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
		public IVoteEvents_EventProvider(Object pRCW)
		{
			// The cast throws InvalidCastException when the passed object does not implement
			// IConnectionPointContainer. Nothing else is initialized until the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pRCW;
		}

		public void Dispose()
		{
			// Dispose runs the Finalize method directly.
			Finalize();
			// Suppressing finalization keeps the garbage collector from finalizing the object
			// again after Dispose has already run.
			System.GC.SuppressFinalize(this);
		}
	}
}
