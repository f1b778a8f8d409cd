/*
 * Holds send settings: a TTL, a timeout, an immediate-report flag and two IPv6 scope flags. Each
 * is a plain get/set pair with no validation.
 */
using System.Net.Sockets;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	internal class UpnpSendStateObject
	{
		private int m_Ttl;
		private int m_Timeout;
		private bool m_ImmediatelyReport;
        /// <summary>
        /// The constructor does not set either IPv6 flag, so both start false by the language
        /// default.
        /// </summary>
        private bool m_IPv6_SiteLocal;
        private bool m_IPv6_LinkLocal;
		public UpnpSendStateObject()
		{
			// Ttl and Timeout start at 0 until a caller assigns values, and the setters also
			// accept negative numbers.
			m_Ttl				= 0;
			m_Timeout			= 0;
			m_ImmediatelyReport	= false;
		}
		public int Ttl
		{
			set	
			{
				m_Ttl	= value;
			}
			get
			{
				return m_Ttl;
			}
		}
		public int Timeout
		{
			set	
			{
				m_Timeout	= value;
			}
			get
			{
				return m_Timeout;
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
        public bool IPv6_SiteLocal
        {
            set
            {
                m_IPv6_SiteLocal = value;
            }
            get
            {
                return m_IPv6_SiteLocal;
            }
        }

        public bool IPv6_LinkLocal
        {
            set
            {
                m_IPv6_LinkLocal = value;
            }
            get
            {
                return m_IPv6_LinkLocal;
            }
        }
	}
}
