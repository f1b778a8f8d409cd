namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// MFP job log key
	/// </summary>
	public class JobLogInfo
	{
		/// <summary>
		/// The version object is created once and has no setter, so callers change it in place.
		/// </summary>
		private JobLogVersionInfo			m_Version;

		/// <summary>
		/// Constructor
		/// </summary>
		public JobLogInfo()
		{
			m_Version = new JobLogVersionInfo();
		}
		
		/// <summary>
		/// version Information
		/// </summary>
		public JobLogVersionInfo Version
		{
			get
			{
				return m_Version;
			}
		}
	}
}
