namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Login service setting
	/// </summary>
	public class LoginServiceInfo
	{
		/// <summary>
		/// All four login services start as None.
		/// </summary>
		private LoginService			m_First;
		private LoginService			m_Second;
		private LoginService			m_Third;
		private LoginService			m_Before;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LoginServiceInfo()
		{
			m_First = LoginService.None;
			m_Second = LoginService.None;
			m_Third = LoginService.None;
			m_Before = LoginService.None;
		}
		
		/// <summary>
		/// Service 1 calling function for user authentication
		/// </summary>
		public LoginService First
		{
			get 
			{
				return m_First;
			}

			set 
			{
				m_First = value;
			}
		}
		
		/// <summary>
		/// Service 2 calling function for user authentication
		/// </summary>
		public LoginService Second
		{
			get 
			{
				return m_Second;
			}

			set 
			{
				m_Second = value;
			}
		}

		/// <summary>
		/// Service 3 calling function for user authentication
		/// </summary>
		public LoginService Third
		{
			get 
			{
				return m_Third;
			}

			set 
			{
				m_Third = value;
			}
		}

		/// <summary>
		/// Calling function before user authentication
		/// </summary>
		public LoginService Before
		{
			get 
			{
				return m_Before;
			}

			set 
			{
				m_Before = value;
			}
		}

	}
}
