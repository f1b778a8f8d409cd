namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// Server default setting
	/// </summary>
    public class ServerDefaultSetting
	{
		/// <summary>
		/// Defaults: port 50001, no SSL, no certificate path, a 120000 ms (two minute) receive
		/// timeout and a 10000 ms (ten second) keep-alive.
		/// </summary>
		private int			m_Port;
		private bool		m_Ssl;
		private string		m_CertificateFilePath;
		private int			m_ReceiveTimeout;
		private int			m_KeepAliveTimeout;

		/// <summary>
		/// Constructor
		/// </summary>
		public ServerDefaultSetting()
		{
			m_Port					= 50001;
			m_Ssl					= false;
			m_CertificateFilePath	= string.Empty;
			m_ReceiveTimeout		= 120000;
			m_KeepAliveTimeout		= 10000;
		}

		/// <summary>
		/// Port number
		/// </summary>
		public int Port
		{
			get 
			{
				return m_Port;
			}
			// No range check; any int is stored, including zero, negatives and values above 65535.
			set
			{
				m_Port = value;
			}
		}

		/// <summary>
		/// Whether SSL communication is performed or not
		/// </summary>
		public bool Ssl
		{
			get
			{
				return m_Ssl;
			}
			set
			{
				m_Ssl = value;
			}
		}

		/// <summary>
		/// CertificateFilePath
		/// </summary>
		public string CertificateFilePath
		{
			get 
			{
				return m_CertificateFilePath;
			}
			set
			{
				m_CertificateFilePath = value;
			}
		}

		/// <summary>
		/// Receive Timeout value used for application communication
		/// </summary>
		public int ReceiveTimeout
		{
			get 
			{
				return m_ReceiveTimeout;
			}
			// Both timeouts are milliseconds judging by the defaults; no validation is done on
			// set.
			set
			{
				m_ReceiveTimeout = value;
			}
		}

		/// <summary>
		/// KeepAlive Timeout value used for application communication
		/// </summary>
		public int KeepAliveTimeout
		{
			get 
			{
				return m_KeepAliveTimeout;
			}
			set
			{
				m_KeepAliveTimeout = value;
			}
		}


		/// <summary>
		/// クライアント証明書を要求するかどうか
		/// </summary>
		public bool ClientCertificateRequired { get; set; }

		/// <summary>
		/// SSLプロトコル（1:SSL3 2:TLS 4:TLS1.1 8:TLS1.2 の組合せ）
		/// </summary>
		public int SslProtocolType { get; set; }

		/// <summary>
		/// プロキシ経由で受信するかどうか
		/// </summary>
		public bool UseProxy { get; set; }
	}
}
