/*
 * Wraps a MainControlManager for one device and turns typed calls into named OpenAPI requests.
 * Request bodies are built with AppReqManager.Element, and replies are read back with
 * AppReqManager.Read. Every request outcome passes through ToResult, which maps a TotalStatus of
 * "1" to Normal and otherwise stores the StatusInfo in LastConnectionError; a later success does
 * not clear it. Content operations bypass the manager and speak WebDAV directly through
 * HttpWebRequest. They use the scheme and timeout from InitDeviceContentsSetting and the operator
 * credentials held by the manager's communication setting, so both must be set before content
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// Setupアプリケーションの簡易インターフェース。失敗した場合の要因はLastConnectionErrorに残ります。
	/// 機器設定はAppReqExtGet/SetDeviceSettingのSettingTypeと設定名の要素で送受信します。
	/// </summary>
	public class MainControlManagerFacade
	{
		/// <summary>
		/// SettingType codes for Get/SetDeviceSetting; each travels next to an element name, e.g.
		/// LOGOUT_SETTING with "LogoutSetting", and the Set and Get of one setting must use the
		/// same pair.
		/// </summary>
		private const string LOGOUT_SETTING = "1";
		private const string DEFAULT_PANEL_SETTING = "2";
		private const string SCREEN_SAVER_SETTING = "3";
		private const string FAX_SETTING = "4";
		private const string SCAN_PREVIEW_SETTING = "6";
		private const string BROWSER_SETTING = "7";
		private const string BUTTON_NAME_SETTING = "8";
		/// <summary>
		/// Root of every content URL; ContentsUrl appends the application ID, context path and file
		/// name beneath it.
		/// </summary>
		private const string CONTEXTPATH_BASE = "/DAV/Browser/Application";

		/// <summary>
		/// コンテンツ操作(WebDAV)のポート（0: httpは80、httpsは443）
		/// </summary>
		public static int ContentsPortNo;

		/// <summary>
		/// Read only by ContentsUrl; the manager receives its own copy in the constructor.
		/// </summary>
		private string m_IPAddress;
		private MainControlManager m_Manager;
		private DeviceInfo m_DeviceInfo;
		/// <summary>
		/// Written only by ToResult on failure and never cleared, so after a later success it still
		/// describes the older failure, and icon failures never reach it.
		/// </summary>
		private StatusInfo m_LastConnectionError;
		private bool m_ContentsSsl;
		/// <summary>
		/// Passed to HttpWebRequest.Timeout in milliseconds; it stays 0 and m_ContentsSsl stays
		/// false until InitDeviceContentsSetting runs.
		/// </summary>
		private int m_ContentsTimeout;

		/// <summary>
		/// Keeps the address for content URLs and hands it to a new MainControlManager, which the
		/// MainControlManager property exposes for calls this class does not wrap.
		/// </summary>
		public MainControlManagerFacade(string ipAddress)
		{
			m_IPAddress = ipAddress;
			m_Manager = new MainControlManager(ipAddress);
		}

		public DeviceInfo DeviceInfo
		{
			get { return m_DeviceInfo; }
		}

		public StatusInfo LastConnectionError
		{
			get { return m_LastConnectionError; }
		}

		public MainControlManager MainControlManager
		{
			get { return m_Manager; }
		}

		/// <summary>
		/// Only the output folder and the level (as OutputType) are filled; MaxSize keeps its
		/// default of 0.
		/// </summary>
		public void InitCommonLibrarySetting(LogLevel logLevel, string outputFolder)
		{
			CommonLibrarySetting setting = new CommonLibrarySetting();
			setting.LogInfo = new LogInfo();
			setting.LogInfo.OutputFolder = outputFolder;
			setting.LogInfo.OutputType = (int)logLevel;
			m_Manager.InitCommonLibrarySetting(setting);
		}

		/// <summary>
		/// 通信設定（Setup機能バージョン、OpenAPIプロトコル101.0、操作者）を設定します。
		/// </summary>
		public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersion, int port, int timeout, bool ssl, string openAPIUserName, string openAPIPassword, string operatorName, string operatorPassword)
		{
			DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
			setting.SendSetting = new SendSetting();
			setting.SendSetting.Port = port;
			setting.SendSetting.Timeout = timeout;
			setting.SendSetting.Ssl = ssl;
			setting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
			setting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
			setting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
			setting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
			setting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
			setting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
			setting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
			// Indexed by the SetupFunctionVersionType value, so the enum order must match this
			// array. For example, value 3 picks "3.5", which Split turns into Major "3" and Minor
			// "5"; a value outside 0 to 5 throws IndexOutOfRangeException.
			string[] versions = { "1.0", "2.0", "2.1", "3.5", "3.6", "3.7" };
			string[] version = versions[(int)functionVersion].Split('.');
			setting.FunctionVersionSetting = new FunctionVersionSetting();
			setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
			setting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
			setting.FunctionVersionSetting.FunctionVersion.Major = version[0];
			setting.FunctionVersionSetting.FunctionVersion.Minor = version[1];
			setting.FunctionVersionSetting.FunctionVersion.Special = "";
			setting.DeviceLoginSetting = new DeviceLoginSetting();
			setting.DeviceLoginSetting.DeviceLock = "1";
			setting.DeviceLoginSetting.OperatorInfo = new OperatorInfo();
			// These operator credentials are also what Dav later reads back from the manager's
			// DeviceCommunicationSetting for WebDAV authentication.
			setting.DeviceLoginSetting.OperatorInfo.UserName = operatorName;
			setting.DeviceLoginSetting.OperatorInfo.UserPassword = operatorPassword;
			m_Manager.InitDeviceCommunicationSetting(setting);
		}

		/// <summary>
		/// コンテンツ操作(WebDAV)の設定
		/// </summary>
		public void InitDeviceContentsSetting(bool ssl, int timeout)
		{
			// Only stored here; ContentsUrl and Dav read them on every call, so a change applies
			// to the next content request.
			m_ContentsSsl = ssl;
			m_ContentsTimeout = timeout;
		}

		public ConnectionResult Login()
		{
			// Goes through ToResult, so a failed login returns Error and is kept in
			// LastConnectionError.
			return ToResult(m_Manager.AppReqManager.Login());
		}

		public ConnectionResult Logout()
		{
			return ToResult(m_Manager.AppReqManager.Logout());
		}

		/// <summary>
		/// Sends GetDeviceInfo with the login flag false and discards the reply; unlike
		/// GetDeviceInfo, it leaves DeviceInfo unchanged.
		/// </summary>
		public ConnectionResult IsDeviceAlive()
		{
			XmlElement reply;
			return Request("GetDeviceInfo", false, out reply);
		}

		public ConnectionResult GetDeviceInfo()
		{
			XmlElement reply;
			ConnectionResult result = Request("GetDeviceInfo", false, out reply);
			// DeviceInfo is replaced only on success, so after a failure it still holds the
			// previous reply, or null if none.
			if (result == ConnectionResult.Normal)
			{
				m_DeviceInfo = AppReqManager.Read<DeviceInfo>(reply, null);
			}
			return result;
		}

		public ConnectionResult GetApplicationList(out ApplicationInfoCollection applicationList)
		{
			XmlElement reply;
			applicationList = null;
			ConnectionResult result = Request("GetApplicationList", false, out reply);
			if (result == ConnectionResult.Normal)
			{
				// When Read returns null, an empty collection is returned instead, so a Normal
				// result never comes with a null list.
				applicationList = AppReqManager.Read<ApplicationInfoCollection>(reply, "ApplicationList") ?? new ApplicationInfoCollection();
			}
			return result;
		}

		/// <summary>
		/// The out parameter's type chooses the overload and the type that Get deserializes the
		/// ApplicationRegistration child into; all of these share the GetApplicationDetails
		/// request.
		/// </summary>
		public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanTypeDApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanTypeSApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanBrowserApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetPullApplication(int applicationNo, string applicationID, out PullApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetPullBrowserApplication(int applicationNo, string applicationID, out PullBrowserApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetAuthApplication(int applicationNo, string applicationID, out AuthApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetAuthBrowserApplication(int applicationNo, string applicationID, out AuthBrowserApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetScreenSaverApplication(int applicationNo, string applicationID, out ScreenSaverApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetBrowserLauncherApplication(int applicationNo, string applicationID, out BrowserLauncherApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult GetOtherAApplication(int applicationNo, string applicationID, out OtherAApplicationSetting setting)
		{
			return Get("GetApplicationDetails", "ApplicationRegistration", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult SetPullApplication(PullApplicationSetting setting, out int applicationNo)
		{
			// "PullPrint" becomes the element name inside DetailSetting, and Server and Function
			// become its children in this order.
			return SetApplication(setting, "PullPrint", out applicationNo, AppReqManager.Element("Server", setting.Server), AppReqManager.Element("Function", setting.Function));
		}

		public ConnectionResult SetPullBrowserApplication(PullBrowserApplicationSetting setting, out int applicationNo)
		{
			XmlElement browser = AppReqManager.Element("Browser", setting.Browser);
			// The Url is appended as a separate child holding Url.ToString(), or empty text when
			// Url is null.
			browser.AppendChild(browser.OwnerDocument.CreateElement("Url")).InnerText = setting.Browser.Url == null ? "" : setting.Browser.Url.ToString();
			return SetApplication(setting, "PullPrintBrowser", out applicationNo, AppReqManager.Element("Server", setting.Server), AppReqManager.Element("Function", setting.Function), browser);
		}

		public ConnectionResult SetAuthApplication(AuthApplicationSetting setting, out int applicationNo)
		{
			// Building the screen in a fresh XmlDocument works because SetApplication deep-imports
			// every detail element into its own document.
			return SetApplication(setting, "Authentication", out applicationNo, AppReqManager.Element("PrimaryServer", setting.PrimaryServer),
				AppReqManager.Element("SecondaryServer", setting.SecondaryServer), AppReqManager.Element("Function", setting.Function),
				AppReqManager.Screen(new XmlDocument(), "AuthenticationScreen", setting.AuthenticationScreen));
		}

		public ConnectionResult DeleteApplication(int applicationNo)
		{
			XmlElement reply;
			// Deletes by number alone; Registration sends the ID as null.
			return Request("DeleteApplication", true, out reply, Registration(applicationNo, null));
		}

		public ConnectionResult Reboot(int applicationNo, string applicationID)
		{
			XmlElement reply;
			return Request("Reboot", true, out reply, Registration(applicationNo, applicationID));
		}

		public ConnectionResult SetLogoutSetting(LogoutSetting setting)
		{
			// Each setting's Set and Get use the same SettingType constant and element name, so
			// adding a setting needs both pairs changed together.
			return SetSetting(LOGOUT_SETTING, "LogoutSetting", setting);
		}

		public ConnectionResult GetLogoutSetting(out LogoutSetting setting)
		{
			return Get("GetDeviceSetting", "LogoutSetting", out setting, SettingType(LOGOUT_SETTING));
		}

		public ConnectionResult SetDefaultPanelSetting(DefaultPanelSetting setting)
		{
			return SetSetting(DEFAULT_PANEL_SETTING, "DefaultPanelSetting", setting);
		}

		public ConnectionResult GetDefaultPanelSetting(out DefaultPanelSetting setting)
		{
			return Get("GetDeviceSetting", "DefaultPanelSetting", out setting, SettingType(DEFAULT_PANEL_SETTING));
		}

		public ConnectionResult SetScreenSaverSetting(ScreenSaverSetting setting)
		{
			return SetSetting(SCREEN_SAVER_SETTING, "ScreenSaverSetting", setting);
		}

		public ConnectionResult GetScreenSaverSetting(out ScreenSaverSetting setting)
		{
			return Get("GetDeviceSetting", "ScreenSaverSetting", out setting, SettingType(SCREEN_SAVER_SETTING));
		}

		public ConnectionResult SetFaxSetting(FaxSetting setting)
		{
			return SetSetting(FAX_SETTING, "FaxSetting", setting);
		}

		public ConnectionResult GetFaxSetting(out FaxSetting setting)
		{
			return Get("GetDeviceSetting", "FaxSetting", out setting, SettingType(FAX_SETTING));
		}

		public ConnectionResult SetScanPreviewSetting(ScanPreviewSetting setting)
		{
			return SetSetting(SCAN_PREVIEW_SETTING, "ScanPreviewSetting", setting);
		}

		public ConnectionResult GetScanPreviewSetting(out ScanPreviewSetting setting)
		{
			return Get("GetDeviceSetting", "ScanPreviewSetting", out setting, SettingType(SCAN_PREVIEW_SETTING));
		}

		public ConnectionResult GetBrowserSetting(out BrowserSetting setting)
		{
			return Get("GetDeviceSetting", "BrowserSetting", out setting, SettingType(BROWSER_SETTING));
		}

		public ConnectionResult GetExternalAppsButtonName(out string buttonName)
		{
			// The reply's ExternalAppsButtonName child is read as a plain string through
			// Read<string>.
			return Get("GetDeviceSetting", "ExternalAppsButtonName", out buttonName, SettingType(BUTTON_NAME_SETTING));
		}

		public ConnectionResult SetExternalAppsButtonName(string buttonName)
		{
			return SetSetting(BUTTON_NAME_SETTING, "ExternalAppsButtonName", buttonName);
		}

		public ConnectionResult GetLanguageData(LangCodeType langCode, out ResGetLanguageData languageData)
		{
			// The language code is sent as the enum's integer value, and no child name is passed
			// to Read, unlike the other Get calls.
			return Get("GetLanguageData", null, out languageData, AppReqManager.Element("LangCode", ((int)langCode).ToString()));
		}

		public ConnectionResult SetAccountMapConfiguration(AccountMapConfigurationSetting setting)
		{
			XmlElement reply;
			return Request("SetAccountMapConfiguration", true, out reply, AppReqManager.Element("AccountMapConfigurationSetting", setting));
		}

		public ConnectionResult GetAccountMapConfiguration(int applicationNo, string applicationID, out AccountMapConfigurationSetting setting)
		{
			return Get("GetAccountMapConfiguration", "AccountMapConfigurationSetting", out setting, Registration(applicationNo, applicationID));
		}

		public ConnectionResult SetAccountMap(AccountMapSetting setting)
		{
			XmlElement reply;
			return Request("SetAccountMap", true, out reply, AppReqManager.Element("AccountMapSetting", setting));
		}

		public ConnectionResult GetAccountMap(int applicationNo, string applicationID, SpecialUserType specialUserType, out AccountMapSetting setting)
		{
			// SpecialUserType is sent as its integer value after the registration element.
			return Get("GetAccountMap", "AccountMapSetting", out setting, Registration(applicationNo, applicationID), AppReqManager.Element("SpecialUserType", ((int)specialUserType).ToString()));
		}

		/// <summary>
		/// 証明書ファイルをBase64で送信し、機器が割り当てたIDを返します。
		/// </summary>
		public ConnectionResult SetBrowserCertificate(CertificateType certificateType, string password, Stream certificate, out long certificateID)
		{
			// Copies the stream from its current position into memory before Base64 encoding; the
			// caller still owns certificate, and it is not disposed here.
			MemoryStream data = new MemoryStream();
			certificate.CopyTo(data);
			// The reply's CertificateID child is read as a long; it stays 0 when the request
			// fails.
			return Get("SetBrowserCertificate", "CertificateID", out certificateID,
				AppReqManager.Element("CertificateType", ((int)certificateType).ToString()),
				AppReqManager.Element("Password", password),
				AppReqManager.Element("Certificate", Convert.ToBase64String(data.ToArray())));
		}

		public ConnectionResult GetBrowserCertificateList(CertificateType certificateType, out BrowserCertificateCollection browserCertificateList)
		{
			ConnectionResult result = Get("GetBrowserCertificateList", "BrowserCertificateList", out browserCertificateList, AppReqManager.Element("CertificateType", ((int)certificateType).ToString()));
			// The empty-collection substitution happens after Get, so a failed request still
			// leaves the list null.
			if (result == ConnectionResult.Normal && browserCertificateList == null)
			{
				browserCertificateList = new BrowserCertificateCollection();
			}
			return result;
		}

		public ConnectionResult DeleteBrowserCertificate(long certificateID)
		{
			XmlElement reply;
			return Request("DeleteBrowserCertificate", true, out reply, AppReqManager.Element("CertificateID", certificateID.ToString()));
		}

		/// <summary>
		/// ローカルファイルをそのファイル名でアップロードします(HTTP PUT)。
		/// </summary>
		public HttpResultInfo UploadContent(string applicationID, string contextPath, string uploadFilename)
		{
			// The file is closed after the upload, and only its file-name part is used, so the
			// local directories never reach the URL.
			using (FileStream stream = File.OpenRead(uploadFilename))
			{
				return UploadContent(applicationID, contextPath, Path.GetFileName(uploadFilename), stream);
			}
		}

		public HttpResultInfo UploadContent(string applicationID, string contextPath, string uploadFilename, Stream uploadFileContent)
		{
			XmlDocument response;
			string dav;
			// The content stream is copied from its current position. Example: ID "app1", path
			// "/docs/" and file "a.txt" give CONTEXTPATH_BASE followed by /app1/docs/a.txt.
			return Dav("PUT", ContentsUrl(applicationID, contextPath, uploadFilename), uploadFileContent, out response, out dav);
		}

		public HttpResultInfo DeleteContent(string applicationID, string contextPath)
		{
			XmlDocument response;
			string dav;
			// With fileName null, the URL ends at the context path, so the resource that path
			// names is what gets deleted.
			return Dav("DELETE", ContentsUrl(applicationID, contextPath, null), null, out response, out dav);
		}

		/// <summary>
		/// コンテンツ一覧(PROPFIND Depth 1)。freeSpaceはquota-available-bytes、versionはDAVヘッダーです。
		/// </summary>
		public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsList, out uint freeSpace, out string version)
		{
			XmlDocument response;
			// contentsList is never null, and freeSpace stays 0 unless the reply holds a parsable
			// quota, even when the request fails.
			contentsList = new ContentsPropertyList();
			freeSpace = 0;
			HttpResultInfo result = Dav("PROPFIND", ContentsUrl(applicationID, contextPath, null), null, out response, out version);
			if (response != null)
			{
				// Collects every DAV-namespace href in document order.
				foreach (XmlNode href in response.GetElementsByTagName("href", "DAV:"))
				{
					contentsList.Add(href.InnerText);
				}
				if (contentsList.Count > 0)
				{
					// The first href is treated as the requested resource itself and dropped. For
					// example, hrefs /app1/ and /app1/a.txt leave only /app1/a.txt.
					contentsList.RemoveAt(0);
				}
				XmlNodeList quota = response.GetElementsByTagName("quota-available-bytes", "DAV:");
				if (quota.Count > 0)
				{
					// TryParse leaves freeSpace at 0 when the text is not a valid uint, for
					// example a value above 4294967295.
					uint.TryParse(quota[0].InnerText, out freeSpace);
				}
			}
			return result;
		}

		/// <summary>
		/// Body elements are sent in the order given, and any non-success status is recorded by
		/// ToResult.
		/// </summary>
		private ConnectionResult Request(string name, bool login, out XmlElement reply, params XmlElement[] body)
		{
			return ToResult(m_Manager.AppReqManager.Request(name, login, out reply, body));
		}

		/// <summary>
		/// Always sends with the login flag true; value stays default(T) (null or 0) unless the
		/// request succeeds.
		/// </summary>
		private ConnectionResult Get<T>(string name, string child, out T value, params XmlElement[] body)
		{
			XmlElement reply;
			value = default(T);
			ConnectionResult result = Request(name, true, out reply, body);
			if (result == ConnectionResult.Normal)
			{
				// child names the reply element that is deserialized as T.
				value = AppReqManager.Read<T>(reply, child);
			}
			return result;
		}

		/// <summary>
		/// アプリケーションを登録し（AppReqExtSetApplication、詳細はDetailSetting/detailName）、ロゴアイコンがあれば
		/// 続けて登録します（AppReqExtSetIcon）。アイコンだけ失敗した場合はWarningで、要因はLogoIcon.IconRegistrationStatusです。
		/// </summary>
		private ConnectionResult SetApplication(ApplicationSetting setting, string detailName, out int applicationNo, params XmlElement[] details)
		{
			applicationNo = 0;
			// The logo file is read before any request, so a missing file throws before the
			// application is registered.
			byte[] icon = setting.LogoIcon == null ? null : File.ReadAllBytes(setting.LogoIcon.IconFilePath);
			IF.ReqApplicationRegistrationNS.ApplicationRegistration registration = new IF.ReqApplicationRegistrationNS.ApplicationRegistration();
			registration.ID = setting.ID;
			registration.Name = setting.Name;
			registration.Node = setting.Node;
			registration.FunctionVersion = setting.FunctionVersion;
			IF.Common.RegistrationTypeNS.RegistrationType type = new IF.Common.RegistrationTypeNS.RegistrationType();
			type.Type = setting.AutoNumbering ? "1" : "3";
			// DetailSetting wraps one element named detailName. Each detail is deep-imported
			// because it belongs to another XmlDocument, and AppendChild would reject a node from
			// a foreign document.
			XmlElement detail = new XmlDocument().CreateElement("DetailSetting");
			XmlElement application = (XmlElement)detail.AppendChild(detail.OwnerDocument.CreateElement(detailName));
			foreach (XmlElement element in details)
			{
				application.AppendChild(detail.OwnerDocument.ImportNode(element, true));
			}
			XmlElement reply;
			// Sends RegistrationType, ApplicationRegistration and DetailSetting in this order.
			ConnectionResult result = Request("SetApplication", true, out reply, AppReqManager.Element("RegistrationType", type), AppReqManager.Element("ApplicationRegistration", registration), detail);
			if (result != ConnectionResult.Normal)
			{
				return result;
			}
			// The device's assigned number is read from the reply; a missing element raises
			// NullReferenceException, and non-numeric text makes int.Parse throw.
			applicationNo = int.Parse(reply["ApplicationRegistration"]["No"].InnerText);
			if (icon != null)
			{
				// An icon failure does not undo the registration: the result drops to Warning, and
				// the status stays on LogoIcon for the caller to inspect.
				setting.LogoIcon.IconRegistrationStatus = SetIcon(applicationNo, setting.ID, setting.LogoIcon.IconNumber, icon);
				if (setting.LogoIcon.IconRegistrationStatus.TotalStatus != "1")
				{
					result = ConnectionResult.Warning;
				}
			}
			// 共通アイコンの0番はロゴアイコンの番号です
			for (int i = 1; i < setting.CommonIcons.Length; i++)
			{
				// Each item gets its own status, and an item without IconFilePath is not sent.
				// With three CommonIcons, only indices 1 and 2 are processed.
				IconRegistrationItem item = setting.CommonIcons[i];
				item.IconRegistrationStatus = item.IconFilePath == null ? AppReqManager.NoError() : SetIcon(applicationNo, setting.ID, item.IconNumber, File.ReadAllBytes(item.IconFilePath));
				if (item.IconRegistrationStatus.TotalStatus != "1")
				{
					result = ConnectionResult.Warning;
				}
			}
			return result;
		}

		/// <summary>
		/// Calls the manager directly instead of Request, so an icon failure comes back as a
		/// StatusInfo and never reaches LastConnectionError.
		/// </summary>
		private StatusInfo SetIcon(int applicationNo, string applicationID, int iconNumber, byte[] icon)
		{
			XmlElement reply;
			return m_Manager.AppReqManager.Request("SetIcon", true, out reply, Registration(applicationNo, applicationID),
				AppReqManager.Element("IconNumber", iconNumber.ToString()), AppReqManager.Element("IconData", Convert.ToBase64String(icon)));
		}

		/// <summary>
		/// SettingType comes first, then the setting element named by name.
		/// </summary>
		private ConnectionResult SetSetting(string settingType, string name, object setting)
		{
			XmlElement reply;
			return Request("SetDeviceSetting", true, out reply, SettingType(settingType), AppReqManager.Element(name, setting));
		}

		/// <summary>
		/// Only "1" counts as success; any other value, including null, returns Error. Warning is
		/// never produced here, only by SetApplication.
		/// </summary>
		private ConnectionResult ToResult(StatusInfo status)
		{
			if (status.TotalStatus == "1")
			{
				return ConnectionResult.Normal;
			}
			m_LastConnectionError = status;
			return ConnectionResult.Error;
		}

		private static XmlElement SettingType(string settingType)
		{
			return AppReqManager.Element("SettingType", settingType);
		}

		/// <summary>
		/// This ApplicationRegistration is a different class from the fully qualified one that
		/// SetApplication builds; No is sent as text, and ID may be null.
		/// </summary>
		private static XmlElement Registration(int applicationNo, string applicationID)
		{
			ApplicationRegistration registration = new ApplicationRegistration();
			registration.No = applicationNo.ToString();
			registration.ID = applicationID;
			return AppReqManager.Element("ApplicationRegistration", registration);
		}

		private string ContentsUrl(string applicationID, string contextPath, string fileName)
		{
			List<string> parts = new List<string>();
			// The base is the scheme, the device address, an optional port and CONTEXTPATH_BASE.
			// With SSL on and ContentsPortNo 8443, ":8443" follows the address; a port of 0 or
			// less is left out, so the scheme's default port applies.
			parts.Add((m_ContentsSsl ? "https://" : "http://") + m_IPAddress + (ContentsPortNo > 0 ? ":" + ContentsPortNo : "") + CONTEXTPATH_BASE);
			foreach (string part in new string[] { applicationID, contextPath, fileName })
			{
				// Null parts, empty parts and parts made only of slashes are skipped, and the rest
				// lose outer slashes so the join never doubles them. For example, "/a/", null and
				// "b.txt" become a/b.txt after the base, while inner slashes such as "x/y" stay.
				if (!string.IsNullOrEmpty(part) && part.Trim('/').Length > 0)
				{
					parts.Add(part.Trim('/'));
				}
			}
			return string.Join("/", parts.ToArray());
		}

		private HttpResultInfo Dav(string method, string url, Stream content, out XmlDocument response, out string dav)
		{
			HttpResultInfo result = new HttpResultInfo();
			response = null;
			dav = string.Empty;
			try
			{
				// Only WebException is caught, so other failures, such as a malformed URL or
				// unparsable PROPFIND XML, reach the caller.
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = method;
				request.Timeout = m_ContentsTimeout;
				OperatorInfo operatorInfo = m_Manager.AppReqManager.DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo;
				// WebDAV authenticates with the operator's name and password, not with the OpenAPI
				// credentials.
				request.Credentials = new NetworkCredential(operatorInfo.UserName, operatorInfo.UserPassword);
				if (method == "PROPFIND")
				{
					// Depth 1 limits PROPFIND to the target and its direct children.
					request.Headers.Add("Depth", "1");
				}
				if (content != null)
				{
					using (Stream stream = request.GetRequestStream())
					{
						content.CopyTo(stream);
					}
				}
				using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
				{
					// A missing DAV header gives an empty string.
					dav = webResponse.Headers["DAV"] ?? string.Empty;
					if (method == "PROPFIND")
					{
						// Only PROPFIND replies are parsed; for PUT and DELETE, response stays
						// null.
						response = new XmlDocument();
						response.Load(webResponse.GetResponseStream());
					}
				}
				// HTTP error statuses arrive as WebException, so TotalStatus stays false for them
				// as well as for network failures.
				result.TotalStatus = true;
			}
			catch (WebException ex)
			{
				result.ErrorInfomation = new ErrorInfomation();
				result.ErrorInfomation.ErrorMessage = ex.Message;
				// ErrorResource records the URL that failed.
				result.ErrorInfomation.ErrorResource = url;
			}
			return result;
		}
	}
}
