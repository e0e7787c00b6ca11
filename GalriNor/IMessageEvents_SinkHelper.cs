/*
 * Receives IMessageEvents callbacks and relays each one to its matching delegate field.
 * Notifications arrive keyed either by an integer key ID or by a serial-number string. A callback
 * whose delegate is null is dropped.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace GalriNor
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the IMessageEvents interface, not a generated
	/// class interface.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed  class IMessageEvents_SinkHelper : IMessageEvents
	{
		public IMessageEvents_KeyStatusEventHandler m_KeyStatusDelegate;
		public IMessageEvents_ReceiveMessageEventHandler m_ReceiveMessageDelegate;
		public IMessageEvents_DisplayFixedStatusEventHandler m_DisplayFixedStatusDelegate;
		public IMessageEvents_DisplayFixedStatusSNEventHandler m_DisplayFixedStatusSNDelegate;
		public IMessageEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
		/// <summary>
		/// Set to zero by the constructor; no member here reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;
		public void KeyStatus(System.Int32 KeyID, System.Int32 SendStatus)
		{
			// The null check lets an event arrive before a handler is attached without throwing.
			if (m_KeyStatusDelegate != null)
			{
				m_KeyStatusDelegate(KeyID ,SendStatus);
			}
		}
		public void ReceiveMessage(System.Int32 KeyID, System.String Text)
		{
			if (m_ReceiveMessageDelegate != null)
			{
				m_ReceiveMessageDelegate(KeyID ,Text);
			}
		}
		public void DisplayFixedStatus(System.Int32 KeyID, System.Int32 Status)
		{
			if (m_DisplayFixedStatusDelegate != null)
			{
				m_DisplayFixedStatusDelegate(KeyID ,Status);
			}
		}
		public void DisplayFixedStatusSN(System.String KeySN, System.Int32 Status)
		{
			if (m_DisplayFixedStatusSNDelegate != null)
			{
				m_DisplayFixedStatusSNDelegate(KeySN ,Status);
			}
		}
		public void KeyStatusSN(System.String KeySN, System.Int32 SendStatus)
		{
			if (m_KeyStatusSNDelegate != null)
			{
				m_KeyStatusSNDelegate(KeySN ,SendStatus);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; every handler starts unset.
		/// </summary>
		internal IMessageEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_KeyStatusDelegate = null;
			m_ReceiveMessageDelegate = null;
			m_DisplayFixedStatusDelegate = null;
			m_DisplayFixedStatusSNDelegate = null;
			m_KeyStatusSNDelegate = null;
		}
	}
}
