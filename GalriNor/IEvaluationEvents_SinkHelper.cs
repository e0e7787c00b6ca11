/*
 * Receives IEvaluationEvents callbacks from COM and forwards each one to the matching delegate
 * field. A callback whose field is null is dropped without error.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace GalriNor
{
	/// <summary>
	/// With no class interface, COM reaches this object only through IEvaluationEvents.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed  class IEvaluationEvents_SinkHelper : IEvaluationEvents
	{
		public IEvaluationEvents_KeyStatusEventHandler m_KeyStatusDelegate;
		public IEvaluationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
		public IEvaluationEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
		public IEvaluationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
		/// <summary>
		/// Connection cookie. It stays 0 until the code that advises this sink stores one.
		/// </summary>
		public int m_dwCookie;
		public void KeyStatus(System.String BaseTag, System.Int32 KeyID, System.String KeyValue)
		{
			if (m_KeyStatusDelegate != null)
			{
				m_KeyStatusDelegate(BaseTag ,KeyID ,KeyValue);
			}
		}
		public void DataDownload(System.Int32 KeyID, System.Int32 DownloadStatus, System.String DownloadInfo)
		{
			if (m_DataDownloadDelegate != null)
			{
				m_DataDownloadDelegate(KeyID ,DownloadStatus ,DownloadInfo);
			}
		}
		public void KeyStatusSN(System.String BaseTag, System.String KeySN, System.String KeyValue, System.Double KeyTime)
		{
			if (m_KeyStatusSNDelegate != null)
			{
				m_KeyStatusSNDelegate(BaseTag ,KeySN ,KeyValue ,KeyTime);
			}
		}
		public void DataDownloadSN(System.String KeySN, System.Int32 DownloadStatus, System.String DownloadInfo)
		{
			if (m_DataDownloadSNDelegate != null)
			{
				m_DataDownloadSNDelegate(KeySN ,DownloadStatus ,DownloadInfo);
			}
		}

		/// <summary>
		/// The constructor is internal, so only this assembly creates sinks. Every delegate starts
		/// null and the cookie starts at 0, so all four callbacks do nothing until a handler is
		/// stored.
		/// </summary>
		internal IEvaluationEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_KeyStatusDelegate = null;
			m_DataDownloadDelegate = null;
			m_KeyStatusSNDelegate = null;
			m_DataDownloadSNDelegate = null;
		}
	}
}
