/*
 * Holds the settings for one send: a broadcast address, community, user and context names, and an
 * immediate-report flag.
 */
using System.Net.Sockets;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	internal class SnmpSendStateObject
	{
		/// <summary>
		/// These fields are public and are also wrapped by the properties below, so a write through
		/// either path changes the same value.
		/// </summary>
		public string m_BroadCastAddress;
		public string m_CommunityName;
		public string m_UserName;
		public string m_ContextName;
		public bool m_ImmediatelyReport;
		public SnmpSendStateObject()
		{
			// All strings start empty rather than null, so callers can read them without a null
			// check; the flag starts false.
			m_BroadCastAddress	= "";
			m_CommunityName		= "";
			m_UserName			= "";
			m_ContextName		= "";
			m_ImmediatelyReport	= false;
		}
		public string BroadCastAddress
		{
			set	
			{
				m_BroadCastAddress	= value;
			}
			get
			{
				return m_BroadCastAddress;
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
	}
}
