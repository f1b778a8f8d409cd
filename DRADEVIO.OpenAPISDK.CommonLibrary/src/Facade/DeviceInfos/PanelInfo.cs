namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Touch panel information
	/// </summary>
	public class PanelInfo
	{
		private int m_PhysicalWidth;
		private int m_PhysicalHeight;
		private int m_LogicalWidth;
		private int m_LogicalHeight;
		private bool m_IsColor;
		private int m_ColorDepth;
		private LanguageInputLimitationType m_LanguageInputLimitation;
		private PanelLanguage m_Language;

		/// <summary>
		/// Constructor
		/// </summary>
		public PanelInfo()
		{
			// Defaults describe an 800x480 panel with equal physical and logical size, no color,
			// English UI and no input restriction.
			m_PhysicalWidth = 800;
			m_PhysicalHeight = 480;
			m_LogicalWidth = 800;
			m_LogicalHeight = 480;
			m_IsColor = false;
			// The default depth is 65535 even though IsColor starts false; the two are set
			// separately.
			m_ColorDepth = 65535;
			m_LanguageInputLimitation = LanguageInputLimitationType.NotLimit;
			m_Language = PanelLanguage.English;

		}

		/// <summary>
		/// Width of physical display region
		/// </summary>
		public int PhysicalWidth
		{
			get 
			{
				return m_PhysicalWidth;
			}

			set 
			{
				m_PhysicalWidth = value;
			}
		}
		
		/// <summary>
		/// Height of physical display region
		/// </summary>
		public int PhysicalHeight
		{
			get 
			{
				return m_PhysicalHeight;
			}

			set 
			{
				m_PhysicalHeight = value;
			}
		}

		/// <summary>
		/// Width of display anchor
		/// </summary>
		public int LogicalWidth
		{
			get 
			{
				return m_LogicalWidth;
			}

			set 
			{
				m_LogicalWidth = value;
			}
		}

		/// <summary>
		/// Height of display anchor
		/// </summary>
		public int LogicalHeight
		{
			get 
			{
				return m_LogicalHeight;
			}

			set 
			{
				m_LogicalHeight = value;
			}
		}

		/// <summary>
		/// Whether panel supports color
		/// </summary>
		public bool IsColor
		{
			get 
			{
				return m_IsColor;
			}

			set 
			{
				m_IsColor = value;
			}
		}

		/// <summary>
		/// Color depth of panel
		/// </summary>
		public int ColorDepth
		{
			get 
			{
				return m_ColorDepth;
			}

			set 
			{
				m_ColorDepth = value;
			}
		}
		
		/// <summary>
		/// UI language restrictions
		/// </summary>
		public LanguageInputLimitationType LanguageInputLimitation
		{
			get 
			{
				return m_LanguageInputLimitation;
			}

			set 
			{
				m_LanguageInputLimitation = value;
			}
		}
		
		/// <summary>
		/// UI language
		/// </summary>
		public PanelLanguage Language
		{
			get 
			{
				return m_Language;
			}

			set 
			{
				m_Language = value;
			}
		}
	}
}
