namespace GalriNor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;    
    /// <summary>
	/// Handles adding and removing ISignInEvents event handlers, and of firing
	/// the events when it receives an event on the connection point.
	/// </summary>
	internal sealed partial class ISignInEvents_EventProvider : 
		GalriNor.ISignInEvents_Event, System.IDisposable
	{
		/// <summary>
		/// The connection point container to find the connection point on.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// The connection point to listen for event on.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint 
                            m_ConnectionPoint;

		/// <summary>
		/// List of ISignInEvents_SinkHelper objects; one for each connection.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Finds the connection point on the CP container and hooks it up.
		/// </summary>
		private void Init()
		{
			// The id built below must match the outgoing interface the component advertises.
			// Guid(byte[]) needs exactly 16 bytes and reads the first three fields in
			// little-endian order.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempCP;

			// The UID which identifies the connection point.
			System.Guid uidCPGUID =  new System.Guid(
                                    new byte[]{0x77,0x31,0xD9,0xD7,0xA1,0x3E,0x1B,0x4E,0x8C,0x72,0xB1,0x23,0x7A,0x20,0xC7,0x10});
			
			// This throws if the container has no connection point for this id. m_ConnectionPoint
			// then stays null, so the next add_ call runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(
						ref uidCPGUID, out tempCP);
			
			m_ConnectionPoint = tempCP;

			// A fresh list is made on every Init. Init runs only while m_ConnectionPoint is null,
			// which means before the first handler is added or after the last one has been
			// removed.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region Event Handler Management Functions

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyStatus event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyStatus(
            GalriNor.ISignInEvents_KeyStatusEventHandler handler)
		{
		    // One lock covers every event because all add_ and remove_ methods share the same
		    // connection point and helper list. Without it, two first subscribers could both run
		    // Init.
		    lock(this)
			{
				// The component is not advised until someone subscribes.
				if (m_ConnectionPoint == null)
					Init();

				// Each handler gets its own sink and its own Advise. With three handlers, the
				// component calls three sinks for every event. A sink sets only the delegate field
				// for its own event and leaves the others null.
				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				// Advise runs before the sink is stored. If it throws, the list is unchanged and
				// no cookie is kept.
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				// The cookie is the only way to Unadvise this particular sink later.
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyStatusDelegate = handler;
				// Adding the same handler twice creates two sinks, so two remove calls are needed
				// to detach both.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyStatus event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyStatus(
			GalriNor.ISignInEvents_KeyStatusEventHandler handler)
		{
			// This takes the same lock as the add_ methods, so a removal cannot interleave with
			// Init or with another Advise.
			lock (this)
			{
				// The list is null before anything has subscribed and after the last handler has
				// been removed. Removal is then a no-op.
				if (null != m_aEventSinkHelpers)
				{
					// The count is taken before RemoveAt. The loop breaks right after a removal,
					// so the stale bound is never used past that point.
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						// Delegate.Equals compares target and method, so a new delegate built from
						// the same method on the same object matches. A null handler, or one never
						// added, matches nothing and the call changes nothing.
						if (null != eventSink.m_KeyStatusDelegate && 
							eventSink.m_KeyStatusDelegate.Equals(handler))
						{
							// Only the first matching sink is removed per call.
							m_aEventSinkHelpers.RemoveAt(nIndex);
							// The sink leaves the list before Unadvise. If Unadvise throws, the
							// sink is already gone from the list.
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							// numHelpers is the count before removal, so 1 means the sink just
							// removed was the last one of any event type. For example, with one
							// KeyStatus and one DynamicID handler, removing the KeyStatus one sees
							// 2 and the connection stays.
							if (1 >= numHelpers)
							{
								// This drops this provider's reference to the connection point.
								// The container from the constructor is kept, so a later add_ can
								// find the connection point again.
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								// Nulling both fields is what makes the next add_ call run Init
								// and rebuild them.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyAuthorize event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyAuthorize(
            GalriNor.ISignInEvents_KeyAuthorizeEventHandler handler)
		{
		    // Same steps as add_KeyStatus. Only the sink's KeyAuthorize delegate is set.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyAuthorizeDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyAuthorize event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyAuthorize(
			GalriNor.ISignInEvents_KeyAuthorizeEventHandler handler)
		{
			// Same as remove_KeyStatus, matching only sinks whose KeyAuthorize delegate equals the
			// handler. Teardown still depends on the total count across all event types.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyAuthorizeDelegate && 
							eventSink.m_KeyAuthorizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// BackgroundSignInStatus event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_BackgroundSignInStatus(
            GalriNor.ISignInEvents_BackgroundSignInStatusEventHandler handler)
		{
		    // Same steps as add_KeyStatus, with one sink per BackgroundSignInStatus handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_BackgroundSignInStatusDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// BackgroundSignInStatus event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_BackgroundSignInStatus(
			GalriNor.ISignInEvents_BackgroundSignInStatusEventHandler handler)
		{
			// Same as remove_KeyStatus for BackgroundSignInStatus sinks. The last sink of any kind
			// releases the connection point.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_BackgroundSignInStatusDelegate && 
							eventSink.m_BackgroundSignInStatusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyPressStatus event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyPressStatus(
            GalriNor.ISignInEvents_KeyPressStatusEventHandler handler)
		{
		    // Same steps as add_KeyStatus, storing the handler in the sink's KeyPressStatus field.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyPressStatusDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyPressStatus event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyPressStatus(
			GalriNor.ISignInEvents_KeyPressStatusEventHandler handler)
		{
			// Same as remove_KeyStatus, comparing only the KeyPressStatus field of each sink.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyPressStatusDelegate && 
							eventSink.m_KeyPressStatusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyLoginStatus event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyLoginStatus(
            GalriNor.ISignInEvents_KeyLoginStatusEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyLoginStatus handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyLoginStatusDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyLoginStatus event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyLoginStatus(
			GalriNor.ISignInEvents_KeyLoginStatusEventHandler handler)
		{
			// Same as remove_KeyStatus for KeyLoginStatus. Sinks for other events are skipped
			// because their KeyLoginStatus field is null.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyLoginStatusDelegate && 
							eventSink.m_KeyLoginStatusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// DynamicID event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_DynamicID(
            GalriNor.ISignInEvents_DynamicIDEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a DynamicID handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_DynamicIDDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// DynamicID event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_DynamicID(
			GalriNor.ISignInEvents_DynamicIDEventHandler handler)
		{
			// Same as remove_KeyStatus, matching on the DynamicID field only.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_DynamicIDDelegate && 
							eventSink.m_DynamicIDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyLoginHardInfo event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyLoginHardInfo(
            GalriNor.ISignInEvents_KeyLoginHardInfoEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyLoginHardInfo handler. This is separate from
		    // the KeyLoginHardInfoEx field.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyLoginHardInfoDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyLoginHardInfo event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyLoginHardInfo(
			GalriNor.ISignInEvents_KeyLoginHardInfoEventHandler handler)
		{
			// Same as remove_KeyStatus for KeyLoginHardInfo. A KeyLoginHardInfoEx handler is never
			// matched here.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyLoginHardInfoDelegate && 
							eventSink.m_KeyLoginHardInfoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyAuthorizeSN event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyAuthorizeSN(
            GalriNor.ISignInEvents_KeyAuthorizeSNEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyAuthorizeSN handler. This is separate from the
		    // KeyAuthorize field.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyAuthorizeSNDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyAuthorizeSN event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyAuthorizeSN(
			GalriNor.ISignInEvents_KeyAuthorizeSNEventHandler handler)
		{
			// Same as remove_KeyStatus for KeyAuthorizeSN only.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyAuthorizeSNDelegate && 
							eventSink.m_KeyAuthorizeSNDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyLoginStatusSN event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyLoginStatusSN(
            GalriNor.ISignInEvents_KeyLoginStatusSNEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyLoginStatusSN handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyLoginStatusSNDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyLoginStatusSN event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyLoginStatusSN(
			GalriNor.ISignInEvents_KeyLoginStatusSNEventHandler handler)
		{
			// Same as remove_KeyStatus, matching on the KeyLoginStatusSN field.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyLoginStatusSNDelegate && 
							eventSink.m_KeyLoginStatusSNDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyStatusSN event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyStatusSN(
            GalriNor.ISignInEvents_KeyStatusSNEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyStatusSN handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyStatusSNDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyStatusSN event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyStatusSN(
			GalriNor.ISignInEvents_KeyStatusSNEventHandler handler)
		{
			// Same as remove_KeyStatus for KeyStatusSN. A KeyStatus handler with the same method
			// is not matched here.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyStatusSNDelegate && 
							eventSink.m_KeyStatusSNDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyLoginInfoSN event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyLoginInfoSN(
            GalriNor.ISignInEvents_KeyLoginInfoSNEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyLoginInfoSN handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyLoginInfoSNDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyLoginInfoSN event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyLoginInfoSN(
			GalriNor.ISignInEvents_KeyLoginInfoSNEventHandler handler)
		{
			// Same as remove_KeyStatus, matching on the KeyLoginInfoSN field.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyLoginInfoSNDelegate && 
							eventSink.m_KeyLoginInfoSNDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyLoginHardInfoEx event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyLoginHardInfoEx(
            GalriNor.ISignInEvents_KeyLoginHardInfoExEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyLoginHardInfoEx handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyLoginHardInfoExDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyLoginHardInfoEx event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyLoginHardInfoEx(
			GalriNor.ISignInEvents_KeyLoginHardInfoExEventHandler handler)
		{
			// Same as remove_KeyStatus for KeyLoginHardInfoEx only.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyLoginHardInfoExDelegate && 
							eventSink.m_KeyLoginHardInfoExDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// KeyStatusUID2 event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_KeyStatusUID2(
            GalriNor.ISignInEvents_KeyStatusUID2EventHandler handler)
		{
		    // Same steps as add_KeyStatus for a KeyStatusUID2 handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_KeyStatusUID2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// KeyStatusUID2 event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_KeyStatusUID2(
			GalriNor.ISignInEvents_KeyStatusUID2EventHandler handler)
		{
			// Same as remove_KeyStatus, matching on the KeyStatusUID2 field.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_KeyStatusUID2Delegate && 
							eventSink.m_KeyStatusUID2Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}

		/// <summary>
		/// Add the given delegate to the list of event handlers for the 
		/// BaseCmdStatus event. When a connection to the com object's 
		/// connection point is establish, also create a new sink helper.
		/// </summary>
		public void add_BaseCmdStatus(
            GalriNor.ISignInEvents_BaseCmdStatusEventHandler handler)
		{
		    // Same steps as add_KeyStatus for a BaseCmdStatus handler.
		    lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				ISignInEvents_SinkHelper eventSink = 
					     new ISignInEvents_SinkHelper();
				int nCookie;
				m_ConnectionPoint.Advise(eventSink, out nCookie);
				eventSink.m_dwCookie = nCookie;
				eventSink.m_BaseCmdStatusDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Remove the given delegate from the list of event handlers for the 
		/// BaseCmdStatus event. If it is the last delegate in the list, remove the 
		/// connection to the com object's connection point and remove the 
		/// sink helper connected to that connection. 
		/// </summary>
		public void remove_BaseCmdStatus(
			GalriNor.ISignInEvents_BaseCmdStatusEventHandler handler)
		{
			// Same as remove_KeyStatus for BaseCmdStatus. Like every remove_, it releases the
			// connection point when the last sink of any kind goes.
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int numHelpers = m_aEventSinkHelpers.Count;						
					int nIndex = 0;
					while (nIndex < numHelpers)
					{
						ISignInEvents_SinkHelper eventSink = 
                                  (ISignInEvents_SinkHelper) m_aEventSinkHelpers[nIndex];

						if (null != eventSink.m_BaseCmdStatusDelegate && 
							eventSink.m_BaseCmdStatusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (1 >= numHelpers)
							{
								System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);

								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}

						nIndex++;
					}
				}
			}

		}
		
		#endregion	

		#region Constructor

		/// <summary>
		/// Constructor takes an object and calls the connection point container
		/// to establish the connection point on the object for the
		/// __ISignInEvents dispinterface.
		/// </summary>
		public ISignInEvents_EventProvider(object rcw)
		{
		// The cast throws InvalidCastException if rcw does not implement
		// IConnectionPointContainer. No connection point is looked up here; that waits for the
		// first add_ call.
		m_ConnectionPointContainer =
			(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)rcw;
		}

		#endregion

		#region IDisposable implementation

		/// <summary>
		/// The Dispose function required by IDisposable interface.
		/// </summary>
		public void Dispose()
		{
			// Every sink still advised is unadvised by its own cookie and the connection point is
			// released, so that a later add_ call connects again.
			lock (this)
			{
				EventProviderCleanup.Disconnect(m_ConnectionPoint, m_aEventSinkHelpers, sinkHelper => ((ISignInEvents_SinkHelper)sinkHelper).m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}

}
