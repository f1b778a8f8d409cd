namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Limitation of the direction of scanning original
	/// </summary>
	public class ScanOriginalDirectionSupportable
	{
		private bool	m_Top;
		private bool	m_Bottom;
		private bool	m_Left;
		private bool	m_Right;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanOriginalDirectionSupportable()
		{
			// All four orientations start unsupported.
			m_Top = false;
			m_Bottom = false;
			m_Left = false;
			m_Right = false;
		}

		/// <summary>
		/// MFP compatible Top Edge Up
		/// </summary>
		public bool Top
		{
			get 
			{
				return m_Top;
			}
			set 
			{
				m_Top = value;
			}
		}
		
		/// <summary>
		/// MFP compatible Top Edge Down
		/// </summary>
		public bool Bottom
		{
			get 
			{
				return m_Bottom;
			}
			set 
			{
				m_Bottom = value;
			}
		}

		/// <summary>
		/// MFP compatible Top Edge Left
		/// </summary>
		public bool Left
		{
			get 
			{
				return m_Left;
			}
			set 
			{
				m_Left = value;
			}
		}

		/// <summary>
		/// MFP compatible Top Edge Right
		/// </summary>
		public bool Right
		{
			get 
			{
				return m_Right;
			}
			set 
			{
				m_Right = value;
			}
		}
	}
}
