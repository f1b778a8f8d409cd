namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{

	/// <summary>
	/// Network information of MFP
	/// </summary>
	public class NetworkInfo
	{
		private string		m_MacAddress;
		private bool		m_EnableDns;

		/// <summary>
		/// Constructor
		/// </summary>
		public NetworkInfo()
		{
			// The MAC address starts empty rather than null.
			m_MacAddress = string.Empty;
			m_EnableDns = false;
		}

		/// <summary>
		/// MacAddress
		/// </summary>
		public string MacAddress
		{
			get 
			{
				return m_MacAddress;
			}
			set
			{
				m_MacAddress = value;
			}
		}

		/// <summary>
		/// EnableDns
		/// </summary>
		public bool EnableDns
		{
			get 
			{
				return m_EnableDns;
			}
			set
			{
				m_EnableDns = value;
			}
		}

	}
}
