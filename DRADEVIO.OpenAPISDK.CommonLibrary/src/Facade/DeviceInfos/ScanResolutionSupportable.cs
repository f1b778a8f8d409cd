namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Limitation of the scan resolution that can be supported
	/// </summary>
	public class ScanResolutionSupportable
	{

		/// <summary>
		/// Each flag says whether the device supports that resolution; all start false, meaning
		/// unsupported until set.
		/// </summary>
		private bool	m_Dpi200x100;
		private bool	m_Dpi200x200;
		private bool	m_Dpi300x300;
		private bool	m_Dpi400x400;
		private bool	m_Dpi600x600;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanResolutionSupportable()
		{
			m_Dpi200x100 = false;
			m_Dpi200x200 = false;
			m_Dpi300x300 = false;
			m_Dpi400x400 = false;
			m_Dpi600x600 = false;
		}

		/// <summary>
		/// MFP compatible 200x100 dpi 
		/// </summary>
		public bool Dpi200x100
		{
			get 
			{
				return m_Dpi200x100;
			}
			set 
			{
				m_Dpi200x100 = value;
			}
		}

		/// <summary>
		/// MFP compatible 200x200 dpi 
		/// </summary>
		public bool Dpi200x200
		{
			get 
			{
				return m_Dpi200x200;
			}
			set 
			{
				m_Dpi200x200 = value;
			}
		}

		/// <summary>
		/// MFP compatible 300x300 dpi 
		/// </summary>
		public bool Dpi300x300
		{
			get 
			{
				return m_Dpi300x300;
			}
			set 
			{
				m_Dpi300x300 = value;
			}
		}

		/// <summary>
		/// MFP compatible 400x400 dpi 
		/// </summary>
		public bool Dpi400x400
		{
			get 
			{
				return m_Dpi400x400;
			}
			set 
			{
				m_Dpi400x400 = value;
			}
		}

		/// <summary>
		/// MFP compatible 600x600 dpi 
		/// </summary>
		public bool Dpi600x600
		{
			get 
			{
				return m_Dpi600x600;
			}
			set 
			{
				m_Dpi600x600 = value;
			}
		}
	}
}
