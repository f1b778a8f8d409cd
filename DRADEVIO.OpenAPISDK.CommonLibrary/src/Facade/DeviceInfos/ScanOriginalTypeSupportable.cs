namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Limitation of the scanning original type that can be supported
	/// </summary>
	public class ScanOriginalTypeSupportable
	{

		private bool	m_Text;
		private bool	m_TextAndPhoto;
		private bool	m_Photo;
		private bool	m_DotMatrixOriginal;
		private bool	m_CopiedPaper;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanOriginalTypeSupportable()
		{
			// All original-type flags start false until the device reports support.
			m_Text = false;
			m_TextAndPhoto = false;
			m_Photo = false;
			m_DotMatrixOriginal = false;
			m_CopiedPaper = false;
		}

		/// <summary>
		/// MFP compatible Text
		/// </summary>
		public bool Text
		{
			get 
			{
				return m_Text;
			}
			set 
			{
				m_Text = value;
			}
		}
		
		/// <summary>
		/// MFP compatible Text/Photo
		/// </summary>
		public bool TextAndPhoto
		{
			get 
			{
				return m_TextAndPhoto;
			}
			set 
			{
				m_TextAndPhoto = value;
			}
		}

		/// <summary>
		/// MFP compatible Photo
		/// </summary>
		public bool Photo
		{
			get 
			{
				return m_Photo;
			}
			set 
			{
				m_Photo = value;
			}
		}

		/// <summary>
		/// MFP compatible Map
		/// </summary>
		public bool DotMatrixOriginal
		{
			get 
			{
				return m_DotMatrixOriginal;
			}
			set 
			{
				m_DotMatrixOriginal = value;
			}
		}

		/// <summary>
		/// MFP compatible Newspaper
		/// </summary>
		public bool CopiedPaper
		{
			get 
			{
				return m_CopiedPaper;
			}
			set 
			{
				m_CopiedPaper = value;
			}
		}
	}
}
