/*
 * Settings for the authentication application, layered on ApplicationSettingInfo. The constructor
 * marks the function version as the Authentication type, sets the default name and builds an
 * XmlSerializer for the runtime type. All three enable flags start false. Deserialize reads a
 * whole object from the stream, copies the inherited fields and the three flags into this
 * instance, and raises the loaded flag.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	using System.Xml.Serialization;
	using System.IO;	

	/// <summary>
	/// Authentication Application setting
	/// </summary>
	public class AuthApplicationSettingInfo : ApplicationSettingInfo
	{
		private bool			m_EnableAuthentication;
		private bool			m_EnableMyPanel;
		private bool			m_EnableDefaultApplication;

		/// <summary>
		/// Constructor
		/// </summary>
		public AuthApplicationSettingInfo()
		{
			// Writes into the inherited version object, so m_FunctionVersion must already be
			// non-null when this constructor body runs.
			m_FunctionVersion.ApplicationType = ApplicationType.Authentication; 
			m_Name = "Authentication"; 
			// The serializer is built from GetType() rather than a fixed type, so it produces the
			// concrete runtime type; the cast in Deserialize depends on that match.
			m_Serializer = new XmlSerializer(this.GetType());
			m_EnableAuthentication = false;
			m_EnableMyPanel = false;
			m_EnableDefaultApplication = false;
		}

		/// <summary>
		/// deserialize
		/// </summary>
		/// <param name="stream">string for deserialization</param>
		protected override void Deserialize(Stream stream)
		{
			// The serializer returns a separate instance, so every field must be copied over by
			// hand; a field added later but not copied here keeps its constructor default after
			// loading.
			AuthApplicationSettingInfo settingInfo = (AuthApplicationSettingInfo)m_Serializer.Deserialize(stream);
			m_IPAddress = settingInfo.m_IPAddress;
			m_No = settingInfo.m_No;
			m_Name = settingInfo.m_Name;
			m_ID = settingInfo.m_ID;
			m_MfpNode = settingInfo.m_MfpNode;
			m_FunctionVersion = settingInfo.m_FunctionVersion;
			// Set only after the inherited fields have been copied, marking that this instance now
			// holds values read from XML.
			m_IsLoadedXml = true;
			
			m_EnableAuthentication = settingInfo.m_EnableAuthentication;
			m_EnableMyPanel = settingInfo.m_EnableMyPanel;
			m_EnableDefaultApplication = settingInfo.m_EnableDefaultApplication;
		}


		public bool EnableAuthentication
		{
			get 
			{
				return m_EnableAuthentication;
			}
			set
			{
				m_EnableAuthentication = value;
			}
		}

		public bool EnableMyPanel
		{
			get 
			{
				return m_EnableMyPanel;
			}
			set
			{
				m_EnableMyPanel = value;
			}
		}

		public bool EnableDefaultApplication
		{
			get 
			{
				return m_EnableDefaultApplication;
			}
			set
			{
				m_EnableDefaultApplication = value;
			}
		}


	}
}
