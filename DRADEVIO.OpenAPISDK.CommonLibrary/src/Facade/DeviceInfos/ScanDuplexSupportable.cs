namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Limitation of the scanning Simplex/Duplex that can be supported
	/// </summary>
	public class ScanDuplexSupportable
	{
		/// <summary>
		/// All three duplex modes start unsupported.
		/// </summary>
		private bool	m_Simplex;
		private bool	m_Duplex;
		private bool	m_CoverAndDuplex;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanDuplexSupportable()
		{
			m_Simplex = false;
			m_Duplex = false;
			m_CoverAndDuplex = false;
		}

		/// <summary>
		/// MFP compatible Simplex
		/// </summary>
		public bool Simplex
		{
			get 
			{
				return m_Simplex;
			}
			set 
			{
				m_Simplex = value;
			}
		}
		
		/// <summary>
		/// MFP compatible Duplex
		/// </summary>
		public bool Duplex
		{
			get 
			{
				return m_Duplex;
			}
			set 
			{
				m_Duplex = value;
			}
		}


		/// <summary>
		/// MFP compatible DocumentAndDuplex
		/// </summary>
		public bool CoverAndDuplex
		{
			get 
			{
				return m_CoverAndDuplex;
			}
			set 
			{
				m_CoverAndDuplex = value;
			}
		}
	}
}
