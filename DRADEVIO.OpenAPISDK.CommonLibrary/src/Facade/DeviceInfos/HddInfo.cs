namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// mounting state of HDD
	/// </summary>
	public class HddInfo
	{
		/// <summary>
		/// Whether an HDD is mounted; there is no default, the caller must pass it in.
		/// </summary>
		private bool m_Installed;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="installed">installed state</param>
		public HddInfo(bool installed)
		{
			m_Installed = installed;
		}
		
		/// <summary>
		/// installed state
		/// </summary>
		public bool Installed
		{
			get 
			{
				return m_Installed;
			}

			set 
			{
				m_Installed = value;
			}
		}
	}
}
