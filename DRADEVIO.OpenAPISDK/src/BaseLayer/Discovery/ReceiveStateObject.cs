/*
 * Carries the state for one receive operation: a socket, a remote endpoint, a byte buffer and its
 * length, community, user and context names, a version-3 flag, an immediate-report flag, an
 * optional ManualResetEvent, and a session timeout and retry count. It holds data only. Every
 * member is a plain field or a get/set pair with no checks, so callers must fill it in and keep
 * related values consistent.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	internal class ReceiveStateObject
	{
		private Socket	m_Socket;
		
		/// <summary>
		/// A public field with no property wrapper; it stays null until a caller assigns it.
		/// </summary>
		public EndPoint m_tempRemoteEP;
		private byte[]	m_Buffer;
		/// <summary>
		/// Starts equal to the 1024-byte buffer's length. Replacing Buffer does not change it, so
		/// the two match only if both are set.
		/// </summary>
		private int		m_BufferSize;
		
		private string	m_CommunityName;
		private string m_UserName;
		private string m_ContextName;
		private bool	m_ImmediatelyReport;

		/// <summary>
		/// The constructor does not set this, so it starts false by the language default.
		/// </summary>
		private bool    m_IsVerison3;

		private ManualResetEvent m_MREvent;
		private int m_SessionTimeout;
		private int m_RetryCount;
		public ReceiveStateObject()
		{
			m_Socket			= null;
            m_Buffer = new byte[1024];
            m_BufferSize = m_Buffer.Length;
			m_CommunityName		= "";
			m_UserName			= "";
			m_ContextName		= "";
			m_ImmediatelyReport	= false;
			// Nothing can signal or wait on the event until a caller supplies one, because it
			// starts null.
			m_MREvent			= null;
			// The default session timeout is 1000 and the default retry count is 3. Neither setter
			// enforces bounds.
			m_SessionTimeout	= 1000;
			m_RetryCount		= 3;
		}
		public Socket Socket
		{
			set
			{
				m_Socket	= value;
			}
			get
			{
				return m_Socket;
			}
		}
		public byte[] Buffer
		{
			set
			{
				m_Buffer	= value;
			}
			get
			{
				return m_Buffer;
			}
		}
		public int BufferSize
		{
			set
			{
				m_BufferSize	= value;
			}
			get
			{
				return m_BufferSize;
			}
		}
		public string CommunityName
		{
			set	
			{
				m_CommunityName	= value;
			}
			get
			{
				return m_CommunityName;
			}
		}
		public string UserName
		{
			set	
			{
				m_UserName	= value;
			}
			get
			{
				return m_UserName;
			}
		}
		public string ContextName
		{
			set	
			{
				m_ContextName	= value;
			}
			get
			{
				return m_ContextName;
			}
		}
		public bool ImmediatelyReport
		{
			set	
			{
				m_ImmediatelyReport	= value;
			}
			get
			{
				return m_ImmediatelyReport;
			}
		}
		public bool IsVerison3
		{
			set	
			{
				m_IsVerison3	= value;
			}
			get
			{
				return m_IsVerison3;
			}
		}
		public ManualResetEvent MREvent
		{
			set	
			{
				m_MREvent	= value;
			}
			get
			{
				return m_MREvent;
			}
		}
		public int SessionTimeout
		{
			set	
			{
				m_SessionTimeout	= value;
			}
			get
			{
				return m_SessionTimeout;
			}
		}
		public int RetryCount
		{
			set	
			{
				m_RetryCount	= value;
			}
			get
			{
				return m_RetryCount;
			}
		}


	}
}
