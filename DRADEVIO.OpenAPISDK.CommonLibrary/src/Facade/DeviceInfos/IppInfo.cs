namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Print protocol: IPP information
	/// </summary>
	public class IppInfo
	{
		/// <summary>
		/// Starts with IPP disabled.
		/// </summary>
		private bool m_Enabled;
		private string m_PrinterName;
		private string m_PrinterLocation;
		private string m_PrinterInfomation;
		private bool m_AcceptingJob;
		private IppAuthenticationInfo m_Authentication;
		private IppUriInfoCollection m_Uris;
		private IppSupportOperationInfoCollection m_SupportOperations;

		/// <summary>
		/// Constructor
		/// </summary>
		internal IppInfo()
		{
			m_Enabled = false;
			m_PrinterName = string.Empty;
			m_PrinterLocation = string.Empty;
			m_PrinterInfomation = string.Empty;
			m_AcceptingJob = false;
			m_Authentication = new IppAuthenticationInfo();
			m_Uris = new IppUriInfoCollection();
			m_SupportOperations = new IppSupportOperationInfoCollection();
		}

		public IppInfo(string printName, string printerLocation, string printerInfomation, bool acceptingJob)
		{
			// Enabled has no setter, so which constructor is used is the only thing that decides
			// it.
			m_Enabled = true;
			m_PrinterName = printName;
			m_PrinterLocation = printerLocation;
			m_PrinterInfomation = printerInfomation;
			m_AcceptingJob = acceptingJob;
			// Every instance gets its own fresh authentication object and collections, never null.
			m_Authentication = new IppAuthenticationInfo();
			m_Uris = new IppUriInfoCollection();
			m_SupportOperations = new IppSupportOperationInfoCollection();
		}

		/// <summary>
		/// Whether or not IPP protocol is supported
		/// </summary>
		public bool Enabled
		{
			get 
			{
				return m_Enabled;
			}
		}

		/// <summary>
		/// printer name
		/// </summary>
		public string PrinterName
		{
			get 
			{
				return m_PrinterName;
			}
		}

		/// <summary>
		/// installed location
		/// </summary>
		public string PrinterLocation
		{
			get 
			{
				return m_PrinterLocation;
			}
		}

		/// <summary>
		/// printer description
		/// </summary>
		public string PrinterInfomation
		{
			get 
			{
				return m_PrinterInfomation;
			}
		}

		/// <summary>
		/// printer's status
		/// </summary>
		public bool AcceptingJob
		{
			get 
			{
				return m_AcceptingJob;
			}
		}

		/// <summary>
		/// Authentication type support
		/// </summary>
		public IppAuthenticationInfo IppAuthentication
		{
			get 
			{
				return m_Authentication;
			}
		}

		/// <summary>
		/// URI
		/// </summary>
		public IppUriInfoCollection Uris
		{
			get 
			{
				return m_Uris;
			}
		}

		/// <summary>
		/// Job operation support
		/// </summary>
		public IppSupportOperationInfoCollection SupportOperations
		{
			get 
			{
				return m_SupportOperations;
			}
		}
	}
}
