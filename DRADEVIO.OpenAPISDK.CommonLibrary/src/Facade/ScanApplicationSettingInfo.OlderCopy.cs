/*
 * Settings for the scan application, layered on ApplicationSettingInfo. The constructor sets the
 * scan name, marks the function version as the Scan type and builds an XmlSerializer for the
 * runtime type. Unlike the authentication settings, both enable flags start true. Deserialize
 * copies the inherited fields and both flags from the freshly deserialized object, then raises the
 * loaded flag.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	using System.Xml.Serialization;
	using System.IO;	

	/// <summary>
	/// Scan Application setting
	/// </summary>
	public class ScanApplicationSettingInfo : ApplicationSettingInfo
	{
		private bool			m_EnableJobStatus;
		private bool			m_EnableEvent;

		/// <summary>
		/// DeviceSetting
		/// </summary>
		public ScanApplicationSettingInfo()
		{
			m_Name = SDKConsts.APPLICATION_NAME_SCAN; 
			m_FunctionVersion.ApplicationType = ApplicationType.Scan; 
			// Built from GetType() so the serializer matches the concrete type that the cast in
			// Deserialize expects.
			m_Serializer = new XmlSerializer(this.GetType());
			m_EnableJobStatus = true;
			m_EnableEvent = true;
		}

		/// <summary>
		/// deserialize
		/// </summary>
		/// <param name="stream">string for deserialization</param>
		protected override void Deserialize(Stream stream)
		{
			// Produces a separate object; any field not copied below keeps its constructor value
			// after loading.
			ScanApplicationSettingInfo settingInfo = (ScanApplicationSettingInfo)m_Serializer.Deserialize(stream);
			m_IPAddress = settingInfo.m_IPAddress;
			m_No = settingInfo.m_No;
			m_Name = settingInfo.m_Name;
			m_ID = settingInfo.m_ID;
			m_MfpNode = settingInfo.m_MfpNode;
			m_FunctionVersion = settingInfo.m_FunctionVersion;
			// Raised after the inherited fields are copied, marking that this instance holds
			// XML-loaded values.
			m_IsLoadedXml = true;
			
			m_EnableJobStatus = settingInfo.m_EnableJobStatus;
			m_EnableEvent = settingInfo.m_EnableEvent;
		}


		public bool EnableJobStatus
		{
			get 
			{
				return m_EnableJobStatus;
			}
			set
			{
				m_EnableJobStatus = value;
			}
		}

		public bool EnableEvent
		{
			get 
			{
				return m_EnableEvent;
			}
			set
			{
				m_EnableEvent = value;
			}
		}


	}
}
