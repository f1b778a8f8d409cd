/*
 * Runs a pull-mode print server that turns requests and reports from the device-communication
 * layer into public events for a subclass or its subscribers. The constructor copies listener,
 * sender, proxy and session settings from SDKServicePointManager and keeps only the function
 * versions that match the application type. It then subscribes to the MainControlManager events.
 * On connect, the setting info matching the device IP and application number is stored in the
 * session data under "AppSetting", and later handlers read it back by session ID.
 * LoadApplicationSettingInfos must run before devices connect, or lookups return null;
 * StartService pushes the collected settings and starts receiving.
 */
using System;
using System.Collections;
using System.Security;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// OpenAPI プリントサーバの動作を行うクラスの基底クラスです「プル型」
    /// </summary>
    ///
    /// <remarks>
    /// プル型でOpenAPIプリントサーバの動作を行います。<br></br>
    /// </remarks>
    public abstract class PullPrintServerBase : IOpenAPIServer, IDisposable
    {
        /// <summary>
        /// Session-data key for the print limit accepted in OnEventSetPrintLimitation and read back
        /// by GetPrintLimitInfo.
        /// </summary>
        private const string PRINT_LIMIT = "PrintLimit";

        #region メンバー変数

        /// <summary>
        /// Set only in the constructor; it decides which function versions are registered and which
        /// loaded setting files are kept.
        /// </summary>
        private ApplicationType m_ApplicationType;

        /// <summary>
        /// メインコントロールマネージャー
        /// </summary>
        protected MainControlManager m_MainControlManager;

        /// <summary>
        /// プルのMFPからリクエストを受けるリスナー処理を初期化するクラス
        /// </summary>
        protected IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_ListenSetting;

        /// <summary>
        /// プルのMFPからリクエストを受けるリスナー処理が持つ機能バージョンのリスト
        /// </summary>
        protected IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ListenFunctionVersions;

        /// <summary>
        /// プルの共通ライブラリの初期化に必要な設定値
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;

        /// <summary>
        /// プルのアプリケーション設定。
        /// </summary>        
        private PullApplicationSettingInfoCollection m_ApplicationSettingInfos;

        #endregion

        #region イベント

        /// <summary>
        /// セッション開始時に発生します
        /// </summary>
        public event SessionBeginEventHandler SessionBegin;

        /// <summary>
        /// セッション終了時に発生します
        /// </summary>
        public event SessionEndEventHandler SessionEnd;

        /// <summary>
        /// アプリケーション認証時に発生します
        /// </summary>
        public event ApplicationAuthenticateEventHandler ApplicationAuthenticate;

        /// <summary>
        /// プリント制限通知時に発生します
        /// </summary>
        public event PrintLimitNotifyEventHandler PrintLimitNotify;

        /// <summary>
        /// ジョブステータス通知時に発生します
        /// </summary>
        public event JobStatusNotifyEventHandler JobStatusNotify;

        /// <summary>
        /// パネルダイアログ終了時に発生します
        /// </summary>
        public event PanelDialogCloseEventHandler PanelDialogClose;

        /// <summary>
        /// パネルダイアログ要求時に発生します
        /// </summary>
        public event PanelDialogRequestEventHandler PanelDialogRequest;

        /// <summary>
        /// パネルダイアログのアイテム要求時に発生します
        /// </summary>
        public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;

        #endregion

        #region メソッド

        #region パブリック

        /// <summary>
        /// OpenAPI-Printサーバクラスのコンストラクタです
        /// </summary>
        ///
        /// <param name="ipAddress">このアプリケーションのIPアドレス</param>
        /// <param name="applicationType">アプリケーションの種類</param>
        public PullPrintServerBase(string ipAddress, ApplicationType applicationType)
        {
            m_ApplicationType = applicationType;
            // Every event subscription, session-data access and start/stop call below goes through
            // this manager, so it must exist before any other member is used.
            m_MainControlManager = new MainControlManager(ipAddress);

            // アプリケーション設定情報を初期化
            m_ApplicationSettingInfos = new PullApplicationSettingInfoCollection();

            // 共通ライブラリの初期化が必要な設定値を作成
            m_LogSetting = new IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // LogInfo stays empty here; StartService fills it from SDKServicePointManager.Log, so
            // log settings take effect as they stand at start time, not at construction.
            m_LogSetting.LogInfo = new IF.CommonLibrarySettingNS.LogInfo();

            // Listener values are read from SDKServicePointManager.Server once, here; the Port,
            // Ssl and other properties below then edit this object, and the manager only receives
            // it in StartService.
            m_ListenSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            m_ListenSetting.ReceiveSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            // Casts between two enum types by numeric value, so both enums must keep matching
            // underlying numbers.
            m_ListenSetting.ReceiveSetting.SslProtocolType = (IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;

            m_ListenSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();

            // The send side is filled from the SDKServicePointManager.Client section and
            // OpenAPIAuthentication, separately from the receive side.
            m_ListenSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.SendSetting();

            m_ListenSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
            m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            m_ListenSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_ListenSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
            // Major and minor protocol numbers are stored as strings, e.g. Major 1 becomes "1".
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();

            // プロキシの設定
            m_ListenSetting.SendSetting.ProxySetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ProxySetting();
            // The proxy address is set only when a ProxyUri exists, and stays null otherwise.
            if (SDKServicePointManager.Client.ProxyUri != null)
                m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
            // Credentials are copied only when an address was set, so credentials configured
            // without a ProxyUri are not passed on.
            if (m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null)
            {
                if (SDKServicePointManager.Client.ProxyCredentials != null)
                {
                    m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
                }
            }

            m_ListenSetting.SessionSetting = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.SessionSetting();
            // 固定値
            m_ListenSetting.SessionSetting.AutoNumberSetting = true;
            // Both session values are fixed and cannot be changed through this class.
            m_ListenSetting.SessionSetting.ConfirmSessionTimer = 0;

            // 機能バージョンをセットする。
            m_ListenFunctionVersions = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion fv;
            // Walks every EnumVersion value except Undefine and keeps those whose ApplicationType
            // string equals the numeric application type as text; e.g. an ApplicationType value of
            // 2 matches versions with "2".
            foreach (FunctionVersionManager.EnumVersion v in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if (v == FunctionVersionManager.EnumVersion.Undefine)
                    continue;
                fv = FunctionVersionManager.ToFunctionVersion(v);
                if (fv.ApplicationType == ((int)m_ApplicationType).ToString())
                {
                    // Assigned on each match, so FunctionVersionSetting ends up with the last
                    // matching version in enum order, while the list below receives a clone of
                    // every match.
                    m_ListenSetting.FunctionVersionSetting.FunctionVersion = fv;
                    m_ListenFunctionVersions.Add(fv.Clone());
                }
            }

            // These subscriptions route each device-side event to the matching OnEvent handler of
            // this instance for its whole lifetime.
            m_MainControlManager.EventConnect += new ConnectEventHandler(OnEventConnect);
            m_MainControlManager.EventSetPrintLimitation += new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_MainControlManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
            m_MainControlManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
            m_MainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_MainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            m_MainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
        }

        /// <summary>
        /// 接続処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // With no subscriber, a NACK response is returned to the device instead of raising an
            // exception.
            if (SessionBegin == null)
            {
                e.Response = new IF.ResConnectNS.ResConnect();
                e.Response.Result = PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionBegin event", "The event handler is not registered.\\:");
                return;
            }
            // int.Parse throws if the registration number is not numeric; appSetting is null when
            // no loaded setting matches this IP and number.
            PullApplicationSettingInfo appSetting = GetApplicationSettingInfo(e.IPAddress, int.Parse(e.Request.ApplicationRegistration.No));
            SessionBeginEventArgs args = new SessionBeginEventArgs(
                e.IPAddress,
                e.Request.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Request,
                appSetting);

            // The subscriber must set args.Response; a raw BaseObject takes priority, otherwise
            // the wrapper is converted to ResConnect.
            SessionBegin(this, args);
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResConnect();
            }

            // Set after the subscriber's response is taken, so this table replaces any
            // SessionInfoData that response carried; later handlers find the setting through its
            // "AppSetting" entry.
            e.Response.SessionInfoData = new Hashtable();
            e.Response.SessionInfoData.Add("AppSetting", appSetting);
        }

        /// <summary>
        /// 認証処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // Same pattern as connect: a NACK response when no ApplicationAuthenticate subscriber
            // exists.
            if (ApplicationAuthenticate == null)
            {
                e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                e.Response.Result = PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ApplicationAuthenticate event", "The event handler is not registered.\\:");
                return;
            }

            // Unlike connect, the setting info comes from session data by session ID, not from the
            // IP and application number.
            ApplicationAuthenticateEventArgs args = new ApplicationAuthenticateEventArgs(
                e.IPAddress,
                e.Request.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Request,
                GetApplicationSettingInfo(e.Request.Session.ID));

            ApplicationAuthenticate(this, args);
            // BaseObject, if the subscriber set it, is sent as is; otherwise the wrapper is
            // converted to ResAuthenticate.
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResAuthenticate();
            }
        }

        /// <summary>
        /// プリント制限通知処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventSetPrintLimitation(object sender, SetPrintLimitationEventArgs e)
        {
            if (PrintLimitNotify == null)
            {
                e.Response = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
                e.Response.Result = PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PrintLimitNotify event", "The event handler is not registered.\\:");
                return;
            }

            // The setting info is resolved through the session ID that was stored at connect time.
            PrintLimitNotifyEventArgs args = new PrintLimitNotifyEventArgs(
                e.IPAddress,
                e.Request.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Request,
                GetApplicationSettingInfo(e.Request.Session.ID));

            // The response is built the same way as in the other request handlers: BaseObject
            // first, else conversion to ResSetPrintLimitation.
            PrintLimitNotify(this, args);
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResSetPrintLimitation();
            }

            // プリント制限を設定する
            if (args.Response.Result)
            {
                // The limit is saved in session data only when the subscriber accepted it (Result
                // true), so GetPrintLimitInfo returns null for a rejected limit.
                Hashtable sessionData = this.m_MainControlManager.GetSessionData(args.Request.SessionID);
                if (sessionData == null)
                {
                    // With no existing data for the session, a new synchronized table is created
                    // and registered by ChangeSessionData below.
                    sessionData = Hashtable.Synchronized(new Hashtable());
                }

                // Hashtable.Add throws ArgumentException when the key already exists, so a second
                // accepted limit in the same session raises here rather than replacing the first.
                sessionData.Add(PRINT_LIMIT, args.Request.PrintLimit);

                this.m_MainControlManager.ChangeSessionData(args.Request.SessionID, sessionData);
            }
        }

        /// <summary>
        /// 切断処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // Disconnect, job-status and close-screen events carry a Report and no Response, so a
            // missing subscriber is signalled by throwing SDKLibraryException with the NACK
            // description.
            if (SessionEnd == null)
            {
                throw new SDKLibraryException(PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionEnd event", "The event handler is not registered.\\:").ErrorInfo.Description);
            }

            // The setting info is looked up by the session ID of the report; for an unknown
            // session this yields an empty setting object.
            SessionEndEventArgs args = new SessionEndEventArgs(
                e.IPAddress,
                e.Report.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Report,
                GetApplicationSettingInfo(e.Report.Session.ID));


            SessionEnd(this, args);
        }

        /// <summary>
        /// ジョブステータス通知処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            if (JobStatusNotify == null)
            {
                throw new SDKLibraryException(PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobStatusNotify event", "The event handler is not registered.\\:").ErrorInfo.Description);
            }

            // Built like SessionEndEventArgs, with the setting info resolved from the report's
            // session ID.
            JobStatusNotifyEventArgs args = new JobStatusNotifyEventArgs(
                e.IPAddress,
                e.Report.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Report,
                GetApplicationSettingInfo(e.Report.Session.ID));

            JobStatusNotify(this, args);
        }

        /// <summary>
        /// 画面終了通知処理が発生した時に戻されます
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            if (PanelDialogClose == null)
            {
                throw new SDKLibraryException(PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogClose event", "The event handler is not registered.\\:").ErrorInfo.Description);
            }

            // No setting info is looked up for this event; the args receive null.
            PanelDialogCloseEventArgs args = new PanelDialogCloseEventArgs(
                e.IPAddress,
                e.Report.DeviceInformation.DeviceID,
                e.FunctionVersion,
                e.Report,
                null);

            PanelDialogClose(this, args);
        }

        /// <summary>
        /// 画面取得イベント処理
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // アプリ画面表示のときのみ実行する
            if (e.Request.EventInfo.Type == "3")
            {
                // Only reached for type "3"; for any other type e.Response is left untouched by
                // this method.
                if (PanelDialogRequest == null)
                {
                    e.Response = new IF.ResGetScreenNS.ResGetScreen();
                    e.Response.Result = PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogRequest event", "The event handler is not registered.\\:");
                    return;
                }

                PanelDialogRequestEventArgs args = new PanelDialogRequestEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));

                PanelDialogRequest(this, args);
                // BaseObject, when set, is returned unchanged; otherwise the wrapper is converted
                // to ResGetScreen.
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResGetScreen();
                }
            }
        }

        /// <summary>
        /// 動的な画面取得要求イベント
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // パネルダイアログのアイテム要求のときのみ実行する
            if (e.Request.Screen.Type == "100")
            {
                // Only reached for screen type "100"; other types leave e.Response untouched.
                if (PanelDialogItemsRequest == null)
                {
                    e.Response = new IF.ResGetDataNS.ResGetData();
                    e.Response.Result = PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogItemsRequest event", "The event handler is not registered.\\:");
                    return;
                }

                // As with close-screen, null is passed in place of setting info.
                PanelDialogItemsRequestEventArgs args = new PanelDialogItemsRequestEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    null);

                PanelDialogItemsRequest(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResGetData();
                }
            }
        }

        #endregion

        #region インターフェース IOpenAPIServer

        /// <summary>
        /// OpenAPI-Printサーバへの通信に使用するポート番号を取得・設定します。
        /// </summary>
        /// 
        /// <value>
        /// 0〜65535の数値を指定できます。
        /// </value>
        public int Port
        {
            // Changes apply to the stored listener settings and reach the manager only at the next
            // StartService.
            get { return m_ListenSetting.ReceiveSetting.Port; }
            set { m_ListenSetting.ReceiveSetting.Port = value; }
        }

        /// <summary>
        /// OpenAPI-Printサーバへの通信に使用するプロトコルを取得・設定します。
        /// </summary>
        /// 
        /// <value>
        /// true  ：HTTPSを使用<br></br>
        /// false ：HTTPを使用
        /// </value>
        public bool Ssl
        {
            get { return m_ListenSetting.ReceiveSetting.Ssl; }
            set { m_ListenSetting.ReceiveSetting.Ssl = value; }
        }

        /// <summary>
        /// OpenAPI-Printサーバへの通信に使用する暗号化された秘密鍵を含む付属のファイルの絶対パスを取得・設定します。
        /// </summary>
        /// 
        /// <value>
        /// 付属のファイルの絶対パス
        /// </value>
        public string CertificateFilePath
        {
            get { return m_ListenSetting.ReceiveSetting.CertificateFilePath; }
            set { m_ListenSetting.ReceiveSetting.CertificateFilePath = value; }
        }

        /// <summary>
        /// クライアントからの証明書を要求をサーバ側が要求するか取得・設定します。
        /// </summary>
        ///
        /// <value>
        /// true：クライアントに証明書を要求する<br></br>
        /// false：クライアントに証明書を要求しない
        /// </value>
        public bool ClientCertificateRequired
        {
            get { return m_ListenSetting.ReceiveSetting.ClientCertificateRequired; }
            set { m_ListenSetting.ReceiveSetting.ClientCertificateRequired = value; }
        }

        /// <summary>
        /// セキュアチャネルで使われるプロトコルを取得・設定します。
        /// </summary>
        /// 
        /// <value>SslProtocolType列挙型</value>
        public IF.DeviceCommunicationSettingNS.SslProtocolType SslProtocolType
        {
            get { return this.m_ListenSetting.ReceiveSetting.SslProtocolType; }
            set { this.m_ListenSetting.ReceiveSetting.SslProtocolType = value; }
        }

        /// <summary>
        /// OpenAPI-Printサーバの動作状態を取得します。
        /// </summary>
        /// 
        /// <value>
        /// true  ：動作中<br></br>
        /// false ：停止中
        /// </value>
        public bool IsStarted
        {
            // Reflects the manager's receive state, not a flag kept by this class.
            get { return m_MainControlManager.IsStartingReceiveEvent; }
        }

        /// <summary>
        /// 証明書の検証を使用するかどうかを取得・設定します。
        /// </summary>
        public bool Validate
        {
            // The getter always returns true and the setter discards its value.
            get { return true; }
            set { }
        }

        /// <summary>
        /// OpenAPI-Printサーバの動作を開始します。
        /// </summary>
        /// 
        /// <remarks>
        /// <b>プル型の場合のみ</b>
        /// </remarks>
        public void StartService()
        {
            // Log level, folder and maximum size are read from SDKServicePointManager at each
            // start.
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            // Order matters: the common library is initialized first, then device communication
            // with the listener settings and function versions, and only then is receiving
            // started.
            m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);
            m_MainControlManager.StartReceiveEventControl();
        }

        /// <summary>
        /// OpenAPI-Printサーバの動作を停止します。
        /// </summary>
        /// 
        /// <remarks>
        /// <b>プル型の場合のみ</b>
        /// </remarks>
        public void StopService()
        {
            // Stops receiving on the manager; the settings held here remain, so StartService can
            // be called again.
            m_MainControlManager.StopReceiveEventControl();
        }
        #endregion     

        /// <summary>
        /// アプリケーション設定情報のフォルダを指定して、
        /// アプリケーション設定情報の一覧を設定する
        /// </summary>
        public int LoadApplicationSettingInfos(string directoryPath)
        {
            if (directoryPath == null)
            {
                // A null path and a missing directory both throw before the current list is
                // cleared, so the loaded settings stay intact in those cases.
                throw new ArgumentNullException("directoryPath");
            }
            if (!System.IO.Directory.Exists(directoryPath))
            {
                throw new System.IO.DirectoryNotFoundException();
            }

            int result = 0;
            // Past this point the old list is discarded even if no file loads, leaving it empty.
            this.m_ApplicationSettingInfos.Clear();
            // Searches subfolders too and picks up every .xml file found.
            string[] filePaths = System.IO.Directory.GetFiles(directoryPath, "*.xml", System.IO.SearchOption.AllDirectories);
            string filePath;
            PullApplicationSettingInfo appSetting;
            foreach (string apath in filePaths)
            {
                filePath = apath;
                // Any exception while loading a file is swallowed and that file is skipped; e.g.
                // three files where one fails and one has another application type give a result
                // of 1.
                try
                {
                    appSetting = new PullApplicationSettingInfo();
                    appSetting.Load(filePath);

                    // Files without a function version are skipped, as are those whose application
                    // type differs from this server's.
                    if (appSetting.FunctionVersion != null)
                    {
                        if (appSetting.FunctionVersion.ApplicationType == this.ApplicationType)
                        {
                            m_ApplicationSettingInfos.Add(appSetting);
                            result += 1;
                        }
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// アプリケーション設定情報を取得する
        /// </summary>
        public PullApplicationSettingInfo GetApplicationSettingInfo(string ipAddress, int applicationNo)
        {
            // Returns the first entry in collection order that matches both IP address and number,
            // and null when none match.
            foreach (PullApplicationSettingInfo appSetting in m_ApplicationSettingInfos)
            {
                if (ipAddress == appSetting.IPAddress)
                {
                    if (applicationNo == appSetting.No)
                    {
                        return appSetting;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// アプリケーション設定情報を取得する
        /// </summary>
        public PullApplicationSettingInfo GetApplicationSettingInfo(string sessionID)
        {
            // When no session data exists, a new empty setting object is returned instead of null.
            PullApplicationSettingInfo appSetting = new PullApplicationSettingInfo();

            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);

            // セッションデータを取得できない場合は、空の設定と見なす
            if (sessionData == null)
            {
                return appSetting;
            }

            // If session data exists but has no "AppSetting" entry, the Hashtable indexer yields
            // null, so callers can still receive null.
            return (PullApplicationSettingInfo)sessionData["AppSetting"];
        }

        /// <summary>
        /// プリント制限情報を取得する
        /// </summary>
        public PrintLimitInfo GetPrintLimitInfo(string sessionID)
        {
            // Returns null both when the session is unknown and when no limit was stored for it.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);

            if (sessionData == null)
            {
                return null;
            }

            if (!sessionData.ContainsKey(PRINT_LIMIT))
            {
                return null;
            }

            return (PrintLimitInfo)sessionData[PRINT_LIMIT];

        }

        /// <summary>
        /// セッション情報を取得する
        /// </summary>
        public object GetSessionData(string sessionID, string key)
        {
            // Returns null both for an unknown session and for a key absent from its table.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);

            if (sessionData != null)
            {
                return sessionData[key];
            }
            return null;
        }

        /// <summary>
        /// セッション情報を設定する
        /// </summary>
        public void SetSessionData(string sessionID, string key, object sessionData)
        {
            // When the session has no data yet, a new table is created and registered by
            // ChangeSessionData below.
            Hashtable hash = m_MainControlManager.GetSessionData(sessionID);
            if (hash == null)
            {
                hash = new Hashtable();
            }

            // An existing key is overwritten; a new key is added, so this never throws for a
            // duplicate key.
            if (hash.ContainsKey(key))
            {
                hash[key] = sessionData;
            }
            else
            {
                hash.Add(key, sessionData);
            }

            // Always hands the table back to the manager, covering the case where it was newly
            // created.
            m_MainControlManager.ChangeSessionData(sessionID, hash);

        }

        /// <summary>
        /// セッション情報を削除する
        /// </summary>
        public void DeleteSessionData(string sessionID)
        {
            // Removes the session's whole table, including "AppSetting" and the print limit, so
            // later lookups by this ID fall back to the empty or null results.
            m_MainControlManager.DeleteSessionData(sessionID);
        }

        /// <summary>
        /// アプリケーションの種類を取得する
        /// </summary>
        public ApplicationType ApplicationType
        {
            get
            {
                // The type passed to the constructor; it cannot be changed afterward.
                return m_ApplicationType;
            }
        }

        /// <summary>
        /// アプリケーション設定情報一覧を取得する
        /// </summary>
        public PullApplicationSettingInfoCollection ApplicationSettingInfos
        {
            get
            {
                // Returns the live collection, so changes made by callers affect the lookups done
                // during connect.
                return m_ApplicationSettingInfos;
            }
        }

        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            // Receiving is stopped before the manager is disposed; after the field is set to null,
            // members that use the manager can no longer be called.
            StopService();
            m_MainControlManager.Dispose();
            m_MainControlManager = null;
        }

        #endregion

        #region プロキシ関連設定

        /// <summary>
        /// プロキシを使用するかどうかを取得・設定します。
        /// </summary>
        public bool UseProxy
        {
            // Stored in the receive settings and passed to the manager only when StartService
            // runs.
            get { return this.m_ListenSetting.ReceiveSetting.UseProxy; }
            set { this.m_ListenSetting.ReceiveSetting.UseProxy = value; }
        }

        #endregion
    }

}
