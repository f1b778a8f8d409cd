/*
 * Groups everything known about one device into a single object. It holds four identity strings
 * (product name, product ID, MAC address, serial number) and eleven sub-info objects, one each for
 * HDD, authentication, OpenAPI, scan, print, panel, network, user contact, capability, supported
 * functions and job log. The constructor creates every sub-info object, so a fresh instance can be
 * read without null checks before anything fills it in. The HDD object can only be read, while the
 * other sub-infos can be swapped through their setters.
 */
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// MFPの設置されている機器情報を管理するクラスです。
	/// </summary>
	public class DeviceInfo
	{
		/// <summary>
		/// Builds every sub-info object up front so that each property returns a usable object
		/// right away. The four string properties are not set here and stay null until they are
		/// assigned.
		/// </summary>
		public DeviceInfo()
		{
			m_Hdd = new HddInfo(false);
			m_Authentication = new AuthenticationInfo();
			m_OpenAPI = new OpenAPIInfo();
			m_Scan = new ScanInfo();
			m_Print = new PrintInfo();
			m_Panel = new PanelInfo();
			m_Network = new NetworkInfo();
			m_UserContact = new UserContactInfo();
			m_Capability = new CapabilityInfo(false);
			m_SupportFunction = new SupportFunctionInfo();
			m_JobLog = new JobLogInfo();
		}
		/// <summary>
		/// HDD情報を取得します。
		/// </summary>
		public HddInfo Hdd
		{
			// Has no setter, so the HddInfo made in the constructor is the only one this object
			// ever holds.
			get{return m_Hdd;}
		}

		/// <summary>
		/// 製品名を取得、設定します。
		/// </summary>
		public string ProductName
		{
			// A plain field store with no checks; null and empty values are kept as given.
			set{m_ProductName = value;}
			get{return m_ProductName;}
		}

		/// <summary>
		/// 製品IDを取得、設定します。
		/// </summary>
		public string ProductID
		{
			set{m_ProductID = value;}
			get{return m_ProductID;}
		}

		/// <summary>
		/// MACアドレスを取得、設定します。
		/// </summary>
		public string MacAddress
		{
			set{m_MacAddress = value;}
			get{return m_MacAddress;}
		}

		/// <summary>
		/// シリアル番号を取得、設定します。
		/// </summary>
		public string SerialNo
		{
			set{m_SerialNo = value;}
			get{return m_SerialNo;}
		}

		/// <summary>
		/// 認証情報を設定します。
		/// </summary>
		public AuthenticationInfo Authentication
		{
			// The setter replaces the whole object without checks, so assigning null makes later
			// reads return null.
			get{return m_Authentication;}
			set{m_Authentication = value;}
		}
	
		/// <summary>
		/// スキャン情報を設定します。
		/// </summary>
		public ScanInfo Scan
		{
			get{return m_Scan;}
			set{m_Scan = value;}
		}

		/// <summary>
		/// OpenAPI確認情報を設定します。
		/// </summary>
		public OpenAPIInfo OpenAPI
		{
			get{return m_OpenAPI;}
			set{m_OpenAPI = value;}
		}

		/// <summary>
		/// コンタクト情報を設定します。
		/// </summary>
		public UserContactInfo UserContact
		{
			get{return m_UserContact;}
			set{m_UserContact = value;}
		}

		/// <summary>
		/// Capability情報を設定します。
		/// </summary>
		public CapabilityInfo Capability
		{
			get{return m_Capability;}
			set{m_Capability = value;}
		}

		/// <summary>
		/// プリント情報を設定します。
		/// </summary>
		public PrintInfo Print
		{
			get{return m_Print;}
			set{m_Print = value;}
		}

		/// <summary>
		/// パネル情報を設定します。
		/// </summary>
		public PanelInfo Panel
		{
			get{return m_Panel;}
			set{m_Panel = value;}
		}


		/// <summary>
		/// ネットワーク情報を設定します。
		/// </summary>
		public NetworkInfo Network
		{
			get{return m_Network;}
			set{m_Network = value;}
		}

		/// <summary>
		/// サポート情報を設定します。
		/// </summary>
		public SupportFunctionInfo SupportFunction
		{
			get{return m_SupportFunction;}
			set{m_SupportFunction = value;}
		}

		/// <summary>
		/// Job情報を設定します。
		/// </summary>
		public JobLogInfo JobLog
		{
			get{return m_JobLog;}
			set{m_JobLog = value;}
		}
		
		private string m_ProductName;
		private string m_ProductID;
		private string m_MacAddress;
		private string m_SerialNo;
		private AuthenticationInfo m_Authentication;
		private ScanInfo m_Scan;
		private OpenAPIInfo m_OpenAPI;
		private PanelInfo m_Panel;
		private NetworkInfo m_Network;
		private UserContactInfo m_UserContact;
		private CapabilityInfo m_Capability;
		private SupportFunctionInfo m_SupportFunction;
		private HddInfo m_Hdd;
		private PrintInfo m_Print;
		private JobLogInfo m_JobLog;
	}
}
