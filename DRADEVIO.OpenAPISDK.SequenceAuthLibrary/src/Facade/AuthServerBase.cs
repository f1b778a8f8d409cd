/*
 * Routes requests arriving through a MainControlManager to the public events of an authentication
 * server, and answers each with the response its subscriber leaves in the event args. The
 * constructor copies listen, send, proxy and protocol values from SDKServicePointManager, gathers
 * every function version of the given application type and subscribes a handler to each manager
 * event. StartService passes log settings, the listen setting and the version list to the manager,
 * then starts receiving. Setting infos loaded from XML files are found by IP address and handed to
 * every event.
 */
using System;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// 認証サーバの基底クラスです。デバイスからの要求をアプリケーションのイベントに振り分けます。
	/// </summary>
	/// <remarks>
	/// 登録されていないイベントの要求には、そのイベント名を示すNACKを返します。
	/// </remarks>
	public abstract class AuthServerBase : IOpenAPIServer, IDisposable
	{
		/// <summary>
		/// Fixed at construction. It selects which function versions are listened for and which
		/// setting files LoadApplicationSettingInfos keeps.
		/// </summary>
		private ApplicationType m_ApplicationType;

		/// <summary>
		/// メインコントロールマネージャー
		/// </summary>
		protected MainControlManager m_MainControlManager;

		/// <summary>
		/// デバイスからの要求を受けるリスナーの設定
		/// </summary>
		protected DeviceCommunicationSetting m_ListenSetting;

		/// <summary>
		/// リスナーが受ける機能バージョンの一覧
		/// </summary>
		protected ReceiveFunctionVersionList m_ListenFunctionVersions;

		/// <summary>
		/// Created empty in the constructor and filled from SDKServicePointManager.Log on every
		/// StartService, so log changes made before a start take effect.
		/// </summary>
		private IF.CommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;
		/// <summary>
		/// Starts empty. Until LoadApplicationSettingInfos fills it, every handler passes a null
		/// setting into its event args.
		/// </summary>
		private AuthApplicationSettingInfoCollection m_ApplicationSettingInfos;

		/// <summary>
		/// Each event answers one kind of device request. With no subscriber, the matching handler
		/// replies with a NACK naming the event; PanelDialogClose is simply skipped. Some events
		/// share one manager event and are picked by request content: credit versus counter-ticket
		/// requests and returns, charge versus counter notices of normal or special users, and
		/// keyword versus plain selection-list requests.
		/// </summary>
		public event DeviceConnectConfirmEventHandler DeviceConnectConfirm;
		public event FunctionLimitationRequestEventHandler FunctionLimitationRequest;
		public event CreditRequestEventHandler CreditRequest;
		public event CounterTicketRequestEventHandler CounterTicketRequest;
		public event CreditReturnEventHandler CreditReturn;
		public event CounterTicketReturnEventHandler CounterTicketReturn;
		public event CounterNotifyEventHandler CounterNotify;
		public event SpecialUserCounterNotifyEventHandler SpecialUserCounterNotify;
		public event ChargeNotifyEventHandler ChargeNotify;
		public event SpecialUserChargeNotifyEventHandler SpecialUserChargeNotify;
		public event DefaultApplicationChangeEventHandler DefaultApplicationChange;
		public event StartupRequestEventHandler StartupRequest;
		public event MyPanelChangeEventHandler MyPanelChange;
		public event LogoutNotifyEventHandler LogoutNotify;
		public event ChargeSettingRequestEventHandler ChargeSettingRequest;
		public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;
		public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
		public event PanelDialogRequestEventHandler PanelDialogRequest;
		public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;
		public event PanelDialogCloseEventHandler PanelDialogClose;

		/// <param name="ipAddress">対象機器のIPアドレス。"_@_ANY_DEVICE_@_" は全機器</param>
		/// <param name="applicationType">アプリケーションの種類</param>
		public AuthServerBase(string ipAddress, ApplicationType applicationType)
		{
			m_ApplicationType = applicationType;
			// The IP address goes straight to the manager; this class keeps no copy of it.
			m_MainControlManager = new MainControlManager(ipAddress);
			m_ApplicationSettingInfos = new AuthApplicationSettingInfoCollection();

			// Only the empty LogInfo is made here; its level, folder and size are written in
			// StartService.
			m_LogSetting = new IF.CommonLibrarySettingNS.CommonLibrarySetting();
			m_LogSetting.LogInfo = new IF.CommonLibrarySettingNS.LogInfo();

			// Server values are copied once, at construction; later changes go through this
			// class's properties.
			m_ListenSetting = new DeviceCommunicationSetting();
			m_ListenSetting.ReceiveSetting = new ReceiveSetting();
			// ReceiveSetting takes the server-side values of SDKServicePointManager: listening
			// port, SSL flag, receive and keep-alive timeouts, and certificate path.
			m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
			m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
			m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
			m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
			m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;

			// The server logs in to no device; the sequences only need the (empty) login setting.
			m_ListenSetting.DeviceLoginSetting = new IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
			// SendSetting takes the client-side port, SSL flag and request timeout together with
			// the OpenAPI login name and password.
			m_ListenSetting.SendSetting = new SendSetting();
			m_ListenSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
			m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
			m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
			m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
			m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
			m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
			m_ListenSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
			// Protocol version numbers are stored as their ToString text, so a Major of 1 becomes
			// "1".
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
			// A ProxySetting object always exists. Enable and ProxyAddress are set only when
			// ProxyUri is non-null; otherwise they keep their defaults.
			m_ListenSetting.SendSetting.ProxySetting = new ProxySetting();
			if (SDKServicePointManager.Client.ProxyUri != null)
			{
				m_ListenSetting.SendSetting.ProxySetting.Enable = true;
				m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
			}

			// Every function version of this application type is received; the setting keeps the
			// last one in enum order as its own version.
			m_ListenSetting.FunctionVersionSetting = new FunctionVersionSetting();
			m_ListenFunctionVersions = new ReceiveFunctionVersionList();
			foreach (FunctionVersionManager.EnumVersion v in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
			{
				// ToFunctionVersion may yield null for an enum value, and such values are skipped.
				IF.Common.FunctionVersionNS.FunctionVersion fv = FunctionVersionManager.ToFunctionVersion(v);
				// The application type is compared as the text of its int value, so a type whose
				// value is 2 matches only versions whose ApplicationType is "2".
				if (fv != null && fv.ApplicationType == ((int)m_ApplicationType).ToString())
				{
					m_ListenSetting.FunctionVersionSetting.FunctionVersion = fv;
					m_ListenFunctionVersions.Add(fv.Clone());
				}
			}

			// Delegates made from the virtual OnEventGetScreen and OnEventGetData dispatch to
			// overrides, so a derived class can change that routing. The other handlers are
			// private and fixed.
			m_MainControlManager.EventConfirmConnect += new ConfirmConnectEventHandler(OnEventConfirmConnect);
			m_MainControlManager.EventGetFunctionLimitation += new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
			m_MainControlManager.EventGetCounterTicket += new GetCounterTicketEventHandler(OnEventGetCounterTicket);
			m_MainControlManager.EventReturnCounterTicket += new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
			m_MainControlManager.EventNotifyCounter += new NotifyCounterEventHandler(OnEventNotifyCounter);
			m_MainControlManager.EventSetDefaultApplication += new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
			m_MainControlManager.EventGetUserConfiguration += new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
			m_MainControlManager.EventSetMyPanelInfo += new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
			m_MainControlManager.EventNotifyLogout += new NotifyLogoutEventHandler(OnEventNotifyLogout);
			m_MainControlManager.EventGetAccountMap += new GetAccountMapEventHandler(OnEventGetAccountMap);
			m_MainControlManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
			m_MainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
			m_MainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
			m_MainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
		}

		/// <summary>
		/// Builds the NACK result for an event with no subscriber. The message ends with the event
		/// name, for example "The event handler is not registered.\:CreditRequest event", because
		/// the doubled backslash in the literal is one backslash.
		/// </summary>
		private static IF.Common.ResultNS.Result NotRegistered(string eventName)
		{
			return AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:" + eventName + " event");
		}

		/// <summary>
		/// 認証要求の共通処理です。設定した応答は派生クラスの処理より優先されます。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{
		}

		/// <summary>
		/// The shape shared by the handlers below. With no subscriber, a fresh response holding
		/// only the NACK result is set and nothing is raised. Otherwise, args are built from the IP
		/// address, device ID, function version, request and the setting found for that IP, which
		/// may be null. The event is then raised synchronously, and the args' response is converted
		/// into the response the manager returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventConfirmConnect(object sender, ConfirmConnectEventArgs e)
		{
			if (DeviceConnectConfirm == null)
			{
				e.Response = new IF.ResConfirmConnectNS.ResConfirmConnect();
				e.Response.Result = NotRegistered("DeviceConnectConfirm");
				return;
			}
			DeviceConnectConfirmEventArgs args = new DeviceConnectConfirmEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			DeviceConnectConfirm(this, args);
			e.Response = args.Response.ToResConfirmConnect();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetFunctionLimitation(object sender, GetFunctionLimitationEventArgs e)
		{
			if (FunctionLimitationRequest == null)
			{
				e.Response = new IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation();
				e.Response.Result = NotRegistered("FunctionLimitationRequest");
				return;
			}
			FunctionLimitationRequestEventArgs args = new FunctionLimitationRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			FunctionLimitationRequest(this, args);
			e.Response = args.Response.ToResFunctionLimitation();
		}

		/// <summary>
		/// A request for an account (charge) limit goes to CreditRequest, one for counter limits to
		/// CounterTicketRequest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetCounterTicket(object sender, GetCounterTicketEventArgs e)
		{
			// The setting is looked up once before branching, so both paths pass the same one.
			AuthApplicationSettingInfo setting = GetApplicationSettingInfo(e.IPAddress);
			// Any non-null RequestAccountInfo selects the credit path; its contents are not
			// examined.
			if (e.Request.RequestAccountInfo != null)
			{
				if (CreditRequest == null)
				{
					e.Response = new IF.ResGetCounterTicketNS.ResGetCounterTicket();
					e.Response.Result = NotRegistered("CreditRequest");
					return;
				}
				CreditRequestEventArgs args = new CreditRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				CreditRequest(this, args);
				e.Response = args.Response.ToGetCounterTicket();
			}
			else
			{
				if (CounterTicketRequest == null)
				{
					e.Response = new IF.ResGetCounterTicketNS.ResGetCounterTicket();
					e.Response.Result = NotRegistered("CounterTicketRequest");
					return;
				}
				CounterTicketRequestEventArgs args = new CounterTicketRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				CounterTicketRequest(this, args);
				e.Response = args.Response.ToResGetCounterTicket();
			}
		}

		/// <summary>
		/// A returned ticket that carries an account limitation goes to CreditReturn, a counter ticket to
		/// CounterTicketReturn.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventReturnCounterTicket(object sender, ReturnCounterTicketEventArgs e)
		{
			AuthApplicationSettingInfo setting = GetApplicationSettingInfo(e.IPAddress);
			// All three levels must be present. A request with no ticket, or a ticket whose Rental
			// has no AccountLimitation, goes to CounterTicketReturn.
			if (e.Request.CounterTicket != null && e.Request.CounterTicket.Rental != null
				&& e.Request.CounterTicket.Rental.AccountLimitation != null)
			{
				if (CreditReturn == null)
				{
					e.Response = new IF.ResReturnCounterTicketNS.ResReturnCounterTicket();
					e.Response.Result = NotRegistered("CreditReturn");
					return;
				}
				CreditReturnEventArgs args = new CreditReturnEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				CreditReturn(this, args);
				e.Response = args.Response.ToResReturnCounterTicket();
			}
			else
			{
				if (CounterTicketReturn == null)
				{
					e.Response = new IF.ResReturnCounterTicketNS.ResReturnCounterTicket();
					e.Response.Result = NotRegistered("CounterTicketReturn");
					return;
				}
				CounterTicketReturnEventArgs args = new CounterTicketReturnEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				CounterTicketReturn(this, args);
				e.Response = args.Response.ToResReturnCounterTicket();
			}
		}

		/// <summary>
		/// A notice with an account goes to the charge events, one with counters to the counter
		/// events. Charges of special users come as SpecialUserCharge; counters of special users come
		/// without the notice ID, track and job that a signed-in user's counters carry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyCounter(object sender, NotifyCounterEventArgs e)
		{
			AuthApplicationSettingInfo setting = GetApplicationSettingInfo(e.IPAddress);
			string deviceID = e.Request.DeviceInformation.DeviceID;
			Account account = e.Request.Account;
			if (account != null)
			{
				// One category with a SpecialUserCharge is enough. For example, with Copy null and
				// Print.SpecialUserCharge set, special is true and SpecialUserChargeNotify is
				// raised.
				bool special = (account.Copy != null && account.Copy.SpecialUserCharge != null)
					|| (account.Print != null && account.Print.SpecialUserCharge != null)
					|| (account.Scan != null && account.Scan.SpecialUserCharge != null)
					|| (account.Fax != null && account.Fax.SpecialUserCharge != null);
				// One flag picks both the event that must be registered and the name in the NACK,
				// so a registered ChargeNotify does not cover special-user charges.
				if (special ? SpecialUserChargeNotify == null : ChargeNotify == null)
				{
					e.Response = new IF.ResNotifyCounterNS.ResNotifyCounter();
					e.Response.Result = NotRegistered(special ? "SpecialUserChargeNotify" : "ChargeNotify");
					return;
				}
				if (special)
				{
					SpecialUserChargeNotifyEventArgs args = new SpecialUserChargeNotifyEventArgs(e.IPAddress, deviceID, e.FunctionVersion, e.Request, setting);
					SpecialUserChargeNotify(this, args);
					e.Response = args.Response.ToResNotifyCounter();
				}
				else
				{
					ChargeNotifyEventArgs args = new ChargeNotifyEventArgs(e.IPAddress, deviceID, e.FunctionVersion, e.Request, setting);
					ChargeNotify(this, args);
					e.Response = args.Response.ToResNotifyCounter();
				}
			}
			else
			{
				// Special only when all three are missing; a notice carrying just a Track still
				// goes to CounterNotify.
				bool special = e.Request.NotifyCounterID == null && e.Request.Track == null && e.Request.NotifyJobInfo == null;
				if (special ? SpecialUserCounterNotify == null : CounterNotify == null)
				{
					e.Response = new IF.ResNotifyCounterNS.ResNotifyCounter();
					e.Response.Result = NotRegistered(special ? "SpecialUserCounterNotify" : "CounterNotify");
					return;
				}
				if (special)
				{
					SpecialUserCounterNotifyEvetArgs args = new SpecialUserCounterNotifyEvetArgs(e.IPAddress, deviceID, e.FunctionVersion, e.Request, setting);
					SpecialUserCounterNotify(this, args);
					e.Response = args.Response.ToResNotifyCounter();
				}
				else
				{
					CounterNotifyEvetArgs args = new CounterNotifyEvetArgs(e.IPAddress, deviceID, e.FunctionVersion, e.Request, setting);
					CounterNotify(this, args);
					e.Response = args.Response.ToResNotifyCounter();
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventSetDefaultApplication(object sender, SetDefaultApplicationEventArgs e)
		{
			if (DefaultApplicationChange == null)
			{
				e.Response = new IF.ResSetDefaultApplicationNS.ResSetDefaultApplication();
				e.Response.Result = NotRegistered("DefaultApplicationChange");
				return;
			}
			DefaultApplicationChangeEventArgs args = new DefaultApplicationChangeEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			DefaultApplicationChange(this, args);
			e.Response = args.Response.ToResSetDefaultApplication();
		}

		/// <summary>
		/// The user-configuration request is surfaced to the application as StartupRequest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetUserConfiguration(object sender, GetUserConfigurationEventArgs e)
		{
			if (StartupRequest == null)
			{
				e.Response = new IF.ResGetUserConfigurationNS.ResGetUserConfiguration();
				e.Response.Result = NotRegistered("StartupRequest");
				return;
			}
			StartupRequestEventArgs args = new StartupRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			StartupRequest(this, args);
			e.Response = args.Response.ToResGetUserConfiguration();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventSetMyPanelInfo(object sender, SetMyPanelInfoEventArgs e)
		{
			if (MyPanelChange == null)
			{
				e.Response = new IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo();
				e.Response.Result = NotRegistered("MyPanelChange");
				return;
			}
			MyPanelChangeEventArgs args = new MyPanelChangeEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			MyPanelChange(this, args);
			e.Response = args.Response.ToResSetMyPanelInfo();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyLogout(object sender, NotifyLogoutEventArgs e)
		{
			if (LogoutNotify == null)
			{
				e.Response = new IF.ResNotifyLogoutNS.ResNotifyLogout();
				e.Response.Result = NotRegistered("LogoutNotify");
				return;
			}
			LogoutNotifyEventArgs args = new LogoutNotifyEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			LogoutNotify(this, args);
			e.Response = args.Response.ToResNotifyLogout();
		}

		/// <summary>
		/// The account-map request is surfaced to the application as ChargeSettingRequest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetAccountMap(object sender, GetAccountMapEventArgs e)
		{
			if (ChargeSettingRequest == null)
			{
				e.Response = new IF.ResGetAccountMapNS.ResGetAccountMap();
				e.Response.Result = NotRegistered("ChargeSettingRequest");
				return;
			}
			ChargeSettingRequestEventArgs args = new ChargeSettingRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			ChargeSettingRequest(this, args);
			e.Response = args.Response.ToResGetAccountMap();
		}

		/// <summary>
		/// A request with a search keyword goes to SearchSelectionListItemsRequest, any other to
		/// SelectionListItemsRequest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetControlData(object sender, GetControlDataEventArgs e)
		{
			AuthApplicationSettingInfo setting = GetApplicationSettingInfo(e.IPAddress);
			// Only a null Keyword counts as no keyword; an empty Keyword string still selects
			// SearchSelectionListItemsRequest.
			if (e.Request.ObtainCondition != null && e.Request.ObtainCondition.Keyword != null)
			{
				if (SearchSelectionListItemsRequest == null)
				{
					e.Response = new IF.ResGetControlDataNS.ResGetControlData();
					e.Response.Result = NotRegistered("SearchSelectionListItemsRequest");
					return;
				}
				SearchSelectionListItemsRequestEventArgs args = new SearchSelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				SearchSelectionListItemsRequest(this, args);
				e.Response = args.Response.ToResGetControlData();
			}
			else
			{
				if (SelectionListItemsRequest == null)
				{
					e.Response = new IF.ResGetControlDataNS.ResGetControlData();
					e.Response.Result = NotRegistered("SelectionListItemsRequest");
					return;
				}
				SelectionListItemsRequestEventArgs args = new SelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion, e.Request, setting);
				SelectionListItemsRequest(this, args);
				e.Response = args.Response.ToResGetControlData();
			}
		}

		/// <summary>
		/// A report has no response to carry a NACK, so a missing handler is only skipped.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
		{
			if (PanelDialogClose == null)
			{
				return;
			}
			// This event carries e.Report rather than e.Request, and nothing is read back from the
			// args after it is raised.
			PanelDialogCloseEventArgs args = new PanelDialogCloseEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Report, GetApplicationSettingInfo(e.IPAddress));
			PanelDialogClose(this, args);
		}

		/// <summary>
		/// アプリケーション画面(イベント種別 "3")の表示要求を PanelDialogRequest に渡します。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			// Any other or missing event type returns without touching e.Response, leaving
			// whatever the caller set. An override that wants this routing must call the base
			// method.
			if (e.Request.EventInfo == null || e.Request.EventInfo.Type != "3")
			{
				return;
			}
			if (PanelDialogRequest == null)
			{
				e.Response = new IF.ResGetScreenNS.ResGetScreen();
				e.Response.Result = NotRegistered("PanelDialogRequest");
				return;
			}
			PanelDialogRequestEventArgs args = new PanelDialogRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			PanelDialogRequest(this, args);
			e.Response = args.Response.ToResGetScreen();
		}

		/// <summary>
		/// パネルダイアログ(画面種別 "100")の項目要求を PanelDialogItemsRequest に渡します。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
		{
			// Any other or missing screen type leaves e.Response as it was and raises nothing.
			if (e.Request.Screen == null || e.Request.Screen.Type != "100")
			{
				return;
			}
			if (PanelDialogItemsRequest == null)
			{
				e.Response = new IF.ResGetDataNS.ResGetData();
				e.Response.Result = NotRegistered("PanelDialogItemsRequest");
				return;
			}
			PanelDialogItemsRequestEventArgs args = new PanelDialogItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID,
				e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.IPAddress));
			PanelDialogItemsRequest(this, args);
			e.Response = args.Response.ToResGetData();
		}

		#region IOpenAPIServer

		/// <summary>
		/// Port, Ssl and CertificateFilePath read and write m_ListenSetting.ReceiveSetting, the
		/// object StartService hands to the manager. They start from the SDKServicePointManager
		/// values copied at construction.
		/// </summary>
		public int Port
		{
			get { return m_ListenSetting.ReceiveSetting.Port; }
			set { m_ListenSetting.ReceiveSetting.Port = value; }
		}

		public bool Ssl
		{
			get { return m_ListenSetting.ReceiveSetting.Ssl; }
			set { m_ListenSetting.ReceiveSetting.Ssl = value; }
		}

		/// <summary>
		/// SSL通信に使う証明書ファイル(PKCS#12)の絶対パス
		/// </summary>
		public string CertificateFilePath
		{
			get { return m_ListenSetting.ReceiveSetting.CertificateFilePath; }
			set { m_ListenSetting.ReceiveSetting.CertificateFilePath = value; }
		}

		/// <summary>
		/// Reflects the receive state of the main control manager.
		/// </summary>
		public bool IsStarted
		{
			get { return m_MainControlManager.IsStartingReceiveEvent; }
		}

		/// <summary>
		/// Always reports true; assigned values are discarded.
		/// </summary>
		public bool Validate
		{
			get { return true; }
			set { }
		}

		public ApplicationType ApplicationType
		{
			get { return m_ApplicationType; }
		}

		/// <summary>
		/// 認証サーバの動作を開始します。Port や Ssl はこれより前に設定します。
		/// </summary>
		public void StartService()
		{
			// Log values are read here, not in the constructor, so they follow
			// SDKServicePointManager.Log as it stands at each start; the level enum is stored as
			// its int.
			m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
			m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
			m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
			// The order is fixed: logging settings, then communication settings with the function
			// version list, then receiving starts.
			m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
			m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);
			m_MainControlManager.StartReceiveEventControl();
		}

		public void StopService()
		{
			// Only receiving is stopped; the listen setting and loaded setting infos are kept.
			m_MainControlManager.StopReceiveEventControl();
		}

		/// <summary>
		/// フォルダ(サブフォルダを含む)の *.xml からこのアプリケーション種別の設定情報を読み込み、
		/// 読み込んだ数を返します。読めないファイルは飛ばします。
		/// </summary>
		public int LoadApplicationSettingInfos(string directoryPath)
		{
			// Both checks throw before Clear, so a null or missing path leaves the previously
			// loaded settings in place.
			if (directoryPath == null)
			{
				throw new ArgumentNullException("directoryPath");
			}
			if (!System.IO.Directory.Exists(directoryPath))
			{
				throw new System.IO.DirectoryNotFoundException();
			}
			int result = 0;
			// Past the checks, the old settings are dropped even if no file loads, leaving an
			// empty collection and a result of 0.
			m_ApplicationSettingInfos.Clear();
			// AllDirectories includes every subfolder. For example, five .xml files, two of this
			// application type, two of another type and one that fails to load, give a result of
			// 2.
			foreach (string filePath in System.IO.Directory.GetFiles(directoryPath, "*.xml", System.IO.SearchOption.AllDirectories))
			{
				// Any exception while loading a file skips only that file; the loop goes on and
				// nothing is reported.
				try
				{
					AuthApplicationSettingInfo appSetting = new AuthApplicationSettingInfo();
					appSetting.Load(filePath);
					// Files without a FunctionVersion are skipped like those of other types.
					// Several files may name the same IP address; all are added, and lookups
					// return the first one added.
					if (appSetting.FunctionVersion != null && appSetting.FunctionVersion.ApplicationType == this.ApplicationType)
					{
						m_ApplicationSettingInfos.Add(appSetting);
						result += 1;
					}
				}
				catch
				{
				}
			}
			return result;
		}

		#endregion

		/// <summary>
		/// 指定した機器のアプリケーション設定情報を返します。なければ null です。
		/// </summary>
		public AuthApplicationSettingInfo GetApplicationSettingInfo(string ipAddress)
		{
			// A linear search with ordinal, case-sensitive string equality in which the first
			// match wins; a null ipAddress matches an entry whose IPAddress is null.
			foreach (AuthApplicationSettingInfo appSetting in m_ApplicationSettingInfos)
			{
				if (ipAddress == appSetting.IPAddress)
				{
					return appSetting;
				}
			}
			return null;
		}

		public AuthApplicationSettingInfoCollection ApplicationSettingInfos
		{
			// Returns the live collection itself, so entries a caller adds or removes are seen by
			// later lookups and handlers.
			get { return m_ApplicationSettingInfos; }
		}

		public void Dispose()
		{
			// Receiving is stopped before the manager is disposed. Afterwards the manager
			// reference is null, so this object must not be used after Dispose.
			StopService();
			m_MainControlManager.Dispose();
			m_MainControlManager = null;
		}
	}
}
