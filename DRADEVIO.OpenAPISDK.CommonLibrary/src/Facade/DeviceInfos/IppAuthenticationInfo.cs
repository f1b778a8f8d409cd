namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// IPP Authentication setting
	/// </summary>
	public class IppAuthenticationInfo
	{
		/// <summary>
		/// Defaults: disabled, Basic type, user name "User", password "Password", empty realm.
		/// </summary>
		private bool			m_Enabled;
		private IppAuthenticationType	m_AuthenticationType;
		private string			m_UserName;
		private string			m_UserPassword;
		private string			m_Realm;

		/// <summary>
		/// Constructor
		/// </summary>
		public IppAuthenticationInfo()
		{
			m_Enabled = false;
			m_AuthenticationType = IppAuthenticationType.Basic;
			m_UserName = "User";
			m_UserPassword = "Password";
			m_Realm = string.Empty;
		}
		
		/// <summary>
		/// Whether or not printer uses 
		/// </summary>
		public bool Enabled
		{
			get 
			{
				return m_Enabled;
			}

			set 
			{
				m_Enabled = value;
			}
		}

		/// <summary>
		/// authentication type
		/// </summary>
		public IppAuthenticationType AuthenticationType
		{
			get 
			{
				return m_AuthenticationType;
			}

			set 
			{
				m_AuthenticationType = value;
			}
		}

		/// <summary>
		/// authentication user name
		/// </summary>
		public string UserName
		{
			get 
			{
				return m_UserName;
			}

			set 
			{
				m_UserName = value;
			}
		}

		/// <summary>
		/// authentication password
		/// </summary>
		public string UserPassword
		{
			get 
			{
				return m_UserPassword;
			}

			set 
			{
				m_UserPassword = value;
			}
		}

		/// <summary>
		/// authentication domain
		/// </summary>
		public string Realm
		{
			get 
			{
				return m_Realm;
			}

			set 
			{
				m_Realm = value;
			}
		}
	}
}
