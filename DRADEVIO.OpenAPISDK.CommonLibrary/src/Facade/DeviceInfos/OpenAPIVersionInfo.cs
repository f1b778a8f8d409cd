namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// version Information
	/// </summary>
	public class OpenAPIVersionInfo
	{
		private int m_Major;
		private int m_Minor;

		/// <summary>
		/// Constructor
		/// </summary>
		public OpenAPIVersionInfo()
		{
			// Defaults to major 101, minor 0 until the device reports otherwise.
			m_Major = 101;
			m_Minor = 0;
		}
		
		/// <summary>
		/// major version number
		/// </summary>
		public int Major
		{
			get 
			{
				return m_Major;
			}

			set 
			{
				m_Major = value;
			}
		}

		/// <summary>
		/// minor version number
		/// </summary>
		public int Minor
		{
			get 
			{
				return m_Minor;
			}

			set 
			{
				m_Minor = value;
			}
		}
	}
}
