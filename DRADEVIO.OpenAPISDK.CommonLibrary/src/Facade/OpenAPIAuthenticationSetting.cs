namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{

	/// <summary>
	/// OpenAPI authentication setting
	/// </summary>
	public class OpenAPIAuthenticationSetting
	{
		/// <summary>
		/// Both start empty rather than null, so callers can compare or concatenate without a null
		/// check.
		/// </summary>
		private string				m_LoginName;
		private string              m_Password;

		/// <summary>
		/// Constructor
		/// </summary>
		public OpenAPIAuthenticationSetting()
		{
			m_LoginName = string.Empty;
			m_Password = string.Empty;
		}

		/// <summary>
		/// LoginName
		/// </summary>
		public string LoginName
		{
			get
			{
				return m_LoginName;
			}
			set
			{
				m_LoginName = value;
			}
		}

		/// <summary>
		/// Password
		/// </summary>
		public string Password
		{
			get
			{
				return m_Password;
			}
			set
			{
				m_Password = value;
			}
		}
	}
}
