namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	///  mount information of print protocol
	/// </summary>
	public class PrintProtocolInfo
	{
		private RawInfoCollection m_Raws;
		private LprInfo m_Lpr;
		private IppInfo m_Ipp;

		/// <summary>
		/// Constructor
		/// </summary>
		public PrintProtocolInfo()
		{
			// Starts with an empty RAW list, an LPR description and an IPP placeholder that
			// reports disabled.
			m_Raws = new RawInfoCollection();
			m_Lpr = new LprInfo();
			m_Ipp = new IppInfo();
		}
		
		/// <summary>
		/// RAW information
		/// </summary>
		public RawInfoCollection Raws
		{
			get 
			{
				return m_Raws;
			}
		}

		/// <summary>
		/// LPR information
		/// </summary>
		public LprInfo Lpr
		{
			get 
			{
				return m_Lpr;
			}
			// The setter accepts null, after which readers of Lpr get null.
			set
			{
				m_Lpr = value;
			}

		}

		/// <summary>
		/// IPP information
		/// </summary>
		public IppInfo Ipp
		{
			get 
			{
				return m_Ipp;
			}
			set
			{
				m_Ipp = value;
			}

		}

	}
}
