namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Limitation of the scanning original size(paper type) that can be supported
	/// </summary>
	public class ScanSizeSupportable
	{
		private bool	m_Auto;
		private bool	m_StandardSize;
		private bool	m_PhotoSize;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanSizeSupportable()
		{
			// All size flags start false, meaning unsupported until the device reports them.
			m_Auto = false;
			m_StandardSize = false;
			m_PhotoSize = false;
		}

		/// <summary>
		/// MFP compatible Auto
		/// </summary>
		public bool Auto
		{
			get 
			{
				return m_Auto;
			}
			set 
			{
				m_Auto = value;
			}
		}

		/// <summary>
		/// MFP compatible Standard Sizes
		/// </summary>
		public bool StandardSize
		{
			get 
			{
				return m_StandardSize;
			}
			set 
			{
				m_StandardSize = value;
			}
		}

		/// <summary>
		/// MFP compatible Photo sizes
		/// </summary>
		public bool PhotoSize
		{
			get 
			{
				return m_PhotoSize;
			}
			set 
			{
				m_PhotoSize = value;
			}
		}
	}
}
