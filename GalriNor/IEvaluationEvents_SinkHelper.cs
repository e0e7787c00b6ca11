using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace GalriNor
{
	/// <summary>
	/// Forwards evaluation and data-download callbacks in the same way; events without a handler
	/// are dropped.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed  class IEvaluationEvents_SinkHelper : IEvaluationEvents
	{
		public IEvaluationEvents_KeyStatusEventHandler m_KeyStatusDelegate;
		public IEvaluationEvents_DataDownloadEventHandler m_DataDownloadDelegate;
		public IEvaluationEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
		public IEvaluationEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
		public int m_dwCookie;
		public void KeyStatus(System.String a, System.Int32 b, System.String c)
		{
			if (m_KeyStatusDelegate != null)
			{
				m_KeyStatusDelegate(a ,b ,c);
			}
		}
		public void DataDownload(System.Int32 a, System.Int32 b, System.String c)
		{
			if (m_DataDownloadDelegate != null)
			{
				m_DataDownloadDelegate(a ,b ,c);
			}
		}
		public void KeyStatusSN(System.String a, System.String b, System.String c, System.Double d)
		{
			if (m_KeyStatusSNDelegate != null)
			{
				m_KeyStatusSNDelegate(a ,b ,c ,d);
			}
		}
		public void DataDownloadSN(System.String a, System.Int32 b, System.String c)
		{
			if (m_DataDownloadSNDelegate != null)
			{
				m_DataDownloadSNDelegate(a ,b ,c);
			}
		}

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
