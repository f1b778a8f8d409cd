namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	using System;

	/// <summary>
	/// Data class passed to the event handler for event occurred in an MFP
	/// </summary>
	public abstract class DevRequestEventArgs : EventArgs
	{
		/// <summary>
		/// Common data for every device event: where it came from and which function version sent
		/// it. All three are fixed at construction.
		/// </summary>
		private string			m_IPAddress;
		private string			m_MacAddress;
		private FunctionVersion	m_FunctionVersion;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ipAddress">IP address</param>
		/// <param name="macAddress">MAC address</param>
		/// <param name="functionVersion">Version information</param>
		public DevRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
		{
			// Stored as given; nothing checks the format of either address.
			m_IPAddress = ipAddress;
			m_MacAddress = macAddress;
			m_FunctionVersion = functionVersion;
		}

		/// <summary>
		/// IP address
		/// </summary>
		public string IPAddress
		{
			get
			{
				return m_IPAddress;
			}
		}

		/// <summary>
		/// MAC address
		/// </summary>
		public string MacAddress
		{
			get
			{
				return m_MacAddress;
			}
		}

		/// <summary>
		/// Version information
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
		}	
	}
}
