/*
 * Defines the request objects an application fills in and sends to a printer over the pull-print
 * OpenAPI, with a class for each message or screen target. Each concrete request gets a message
 * name and an application type from its constructors. It turns its properties into a protocol
 * message through a To... method, and Parse can fill it back from such a message. Send picks a
 * client for the given address from the application type, hands that client the request's own
 * protocol settings and the request itself, and turns a NACK exception into a false return with
 * NackError and HasNackError set. Other exceptions from the client reach the caller unchanged.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using SessionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// Pullプリントアプリケーションから開発者が使用するクラスの基底クラスです。
    /// </summary>
    public abstract class PullAppRequest : IAppRequest
    {
        #region 内部メンバー

        /// <summary>
        /// プリンターからの応答情報を格納します。
        /// </summary>
        protected NackError m_NackError;

        /// <summary>
        /// 送信メッセージ名（OpenAPIメッセージ名）を格納します。
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// プリンターへの送信情報を格納します。
        /// </summary>
        protected OpenAPIClientProtocol m_ClientProtocol;

        /// <summary>
        /// プリンターからのNACK応答有無情報を格納します。
        /// </summary>
        protected bool m_HasNackError;

        #endregion

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        public PullAppRequest()
        {
            // Every request owns its own protocol object, and Send hands it to the client before
            // each call, so settings made on ClientProtocol beforehand go with that call.
            this.m_ClientProtocol = new OpenAPIClientProtocol();
            // PullPrint is the default. Subclasses that need the browser client overwrite it after
            // this constructor has run, and Send chooses the client from whatever value is here
            // when it is called.
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrint;
            this.m_HasNackError = false;
        }

        /// <summary>
        /// 情報を取得します。
        /// 属性：読み取り
        /// </summary>
        public NackError NackError
        {
            // Null until a Send receives a NACK. Each Send resets it to null first, so it only
            // ever describes the latest call.
            get { return this.m_NackError; }
        }

        /// <summary>
        /// 情報を取得します。
        /// 属性：読み取り
        /// </summary>
        public string OpenAPIMessageName
        {
            // Set by the subclass constructors. For example, every screen change request shares
            // "AppReqExtChangeScreen", and every status check shares "AppReqExtConfirm".
            get { return this.m_MessageName; }
        }

        /// <summary>
        /// 情報を取得します。
        /// 属性：読み取り
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol
        {
            get { return this.m_ClientProtocol; }
        }

        /// <summary>
        /// 情報を取得します。
        /// 属性：読み取り
        /// </summary>
        public bool HasNackError
        {
            // True only after the most recent Send ended with a NACK. Every Send clears it before
            // sending.
            get { return this.m_HasNackError; }
        }
    }

    /// <summary>
    /// プリンター操作機能を切り替えます。
    /// </summary>
    public abstract class ChangePanelScreenRequest : PullAppRequest
    {
        /// <summary>
        /// アプリケーション登録番号を格納します。
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// アプリケーションIDを格納します。
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// パネル画面の切替先を格納します。
        /// </summary>
        private PanelScreenType m_PanelScreenType;

        /// <summary>
        /// パネル操作切替操作要求メッセージを格納します。
        /// </summary>
        private ReqChangeScreen m_BaseObject;

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="screenType">遷移先のパネル画面の種別。</param>
        public ChangePanelScreenRequest(PanelScreenType screenType)
            : base()
        {
            // All screen change targets share one message name; the target is told apart only by
            // the screen type passed in by the subclass.
            this.m_MessageName = "AppReqExtChangeScreen";
            this.m_PanelScreenType = screenType;
            // ApplicationNo is left at 0, so a request converted without setting it carries "0" as
            // its registration number.
            this.m_ApplicationID = string.Empty;
        }

        /// <summary>
        /// プリンターにメッセージを送信し、応答を受信します。
        /// </summary>
        /// <param name="address">送信メッセージの宛先（アドレス）</param>
        /// <returns>指定した通り送信できた場合はtrue、NACKを受信した場合はfalse</returns>
        public bool Send(string address)
        {
            // Cleared before sending so that a NACK from an earlier call is not reported for this
            // one.
            this.m_NackError = null;
            this.m_HasNackError = false;

            PullPrintClientBase handler = null;
            // The client kind follows the application type. The constructor chain sets PullPrint
            // or PullPrintBrowser, and a caller can still change it through
            // ClientProtocol.FunctionVersion before calling.
            switch (this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.PullPrint:
                    handler = PullPrintClientManager.GetPullPrintClient(address);
                    break;

                case ApplicationType.PullPrintBrowser:
                    handler = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
                    break;

                default:
                    // Any other value leaves no client to use, so the call stops here before
                    // anything is sent.
                    throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            handler.SetClientProtocol(this.ClientProtocol);

            try
            {
                // The client is given the whole request object rather than a finished message.
                // Only a NACK is caught below, so connection or other failures throw to the caller
                // with NackError left null.
                handler.ChangePanelScreen(this);
            }
            catch (SDKLibraryNackException ex)
            {
                // The NACK exception is cast to NackError so its details stay readable after Send
                // has returned false.
                this.m_NackError = (NackError)ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public virtual ReqChangeScreen ToReqChangeScreen()
        {
            // A new message is built on every call, so edits to the returned object do not change
            // this request's fields.
            ReqChangeScreen operationObj = new ReqChangeScreen();
            operationObj.ApplicationRegistration = new IF.ReqChangeScreenNS.ApplicationRegistration();
            operationObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            operationObj.ApplicationRegistration.ID = this.m_ApplicationID;
            operationObj.Screen = new Screen();
            // The screen type goes out as its numeric enum value in text; a member whose value is
            // 3 would become "3". Parse reverses this with int.Parse.
            operationObj.Screen.Type = ((int)this.m_PanelScreenType).ToString();
            return operationObj;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public virtual void Parse(ReqChangeScreen source)
        {
            // Null input is rejected here, which also lets the subclass overrides read source
            // after they call this method.
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            // The original message is kept as BaseObject. The fields below are copied only from
            // parts that are present, and absent parts leave the current values.
            this.m_BaseObject = source;
            if (null != source.ApplicationRegistration)
            {
                // int.Parse throws FormatException for text such as "" or "A1" and
                // ArgumentNullException for null, so a registration part must carry a numeric
                // number.
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (null != source.Screen)
            {
                // Any integer is accepted and cast, even one with no matching PanelScreenType
                // member, because enum casts in C# do not check the range.
                this.m_PanelScreenType = (PanelScreenType)int.Parse(source.Screen.Type);
            }
        }

        /// <summary>
        /// アプリケーション登録番号の取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public int ApplicationNo
        {
            set { this.m_ApplicationNo = value; }
            get { return this.m_ApplicationNo; }
        }

        /// <summary>
        /// アプリケーションIDの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string ApplicationID
        {
            set { this.m_ApplicationID = value; }
            get { return this.m_ApplicationID; }
        }

        /// <summary>
        /// パネル操作切替操作要求メッセージの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public ReqChangeScreen BaseObject
        {
            // Only Parse fills this automatically. ToReqChangeScreen builds from the fields and
            // never reads it.
            set { this.m_BaseObject = value; }
            get { return this.m_BaseObject; }
        }
    }

    /// <summary>
    /// Pullプリントアプリケーション操作画面へ切り替えるリクエストを表現するクラスです。
    /// </summary>
    public class ChangeScreenToJobListRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Always sent in a Session part on conversion, as an empty ID when not set.
        /// </summary>
        private string m_SessionID;                 //セッションID

        /// <summary>
        /// Asks for the job list screen and switches to the browser client, replacing the PullPrint
        /// default set by the base constructor. The session ID starts empty.
        /// </summary>
        public ChangeScreenToJobListRequest()
            : base(PanelScreenType.JobList)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// プロトコルモデルのデータに変換して返します。
        /// </summary>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            // The base builds the registration and screen type parts; this adds the session part,
            // which is present even when the ID is empty.
            ReqChangeScreen req = base.ToReqChangeScreen();
            req.Session = new SessionNS.Session();
            req.Session.ID = m_SessionID;
            return req;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqChangeScreen source)
        {
            // base.Parse throws on a null source, so source is known to be non-null when its
            // Session is read.
            base.Parse(source);
            if (null != source.Session)
            {
                m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// セッションIDを取得、設定します。
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }
    }

    /// <summary>
    /// パネルダイアログ画面へ切り替えるリクエストを表現するクラスです。
    /// </summary>
    public class ChangeScreenToPanelDialogRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// 画面ID
        /// </summary>
        private string m_ScreenID;

        /// <summary>
        /// Asks for the panel dialog screen. Unlike the other screen requests, it keeps the
        /// PullPrint type from the base constructor, so Send uses the PullPrint client unless the
        /// caller changes it.
        /// </summary>
        public ChangeScreenToPanelDialogRequest()
            : base(PanelScreenType.PanelDialog)
        {
            this.m_ScreenID = string.Empty;
        }

        /// <summary>
        /// プリンターにメッセージを送信し、応答を受信します。
        /// </summary>
        /// <remarks>
        /// アプリケーションでログインされているユーザーIDを引数として設定し
        /// メッセージを送信し、その応答を受信します
        /// <para>
        /// 設定後、送信先の状態によってレスポンスの返却まで時間がかかる場合があります。
        /// </para>
        /// </remarks>
        /// <param name="address">送信先のアドレス。</param>
        /// <param name="loginID">アプリケーションでログインしているユーザーのID。</param>
        public bool Send(string address, string loginID)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;

            PullPrintClientBase handler = null;
            switch (this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.PullPrint:
                    handler = PullPrintClientManager.GetPullPrintClient(address);
                    break;

                case ApplicationType.PullPrintBrowser:
                    handler = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
                    break;

                default:
                    throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            handler.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Same steps as the inherited Send, but the login ID travels to the client
                // together with the request. The inherited Send(address) is still callable and
                // passes no login ID.
                handler.ChangePanelScreen(this, loginID);
            }
            catch (SDKLibraryNackException ex)
            {
                this.m_NackError = (NackError)ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen operationObj = base.ToReqChangeScreen();
            // The base conversion always creates Screen, so setting its ID here cannot meet a
            // null.
            operationObj.Screen.ID = this.m_ScreenID;
            operationObj.OptionalMessageInfo = new OptionalMessageInfo();
            // With Type "2", the optional part carries the application ID. The loginID overload
            // replaces both values with type "1" and the user's ID.
            operationObj.OptionalMessageInfo.Type = "2";
            operationObj.OptionalMessageInfo.ID = this.ApplicationID;
            return operationObj;
        }

        /// <summary>
        /// アプリケーションからログインしているユーザーのユーザーIDを指定して
        /// プロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public ReqChangeScreen ToReqChangeScreen(string loginID)
        {
            // Runs the override above first so the screen ID and the application-ID form are
            // built, then overwrites both optional fields. For loginID "u01" the result has Type
            // "1" and ID "u01", while the registration part still holds ApplicationID.
            ReqChangeScreen operationObj = this.ToReqChangeScreen();
            operationObj.OptionalMessageInfo.Type = "1";
            operationObj.OptionalMessageInfo.ID = loginID;
            return operationObj;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (null != source.Screen)
            {
                // A message without a Screen part leaves ScreenID as it was.
                this.m_ScreenID = source.Screen.ID;
            }
            // A message with no optional info part keeps the ApplicationID that base.Parse read
            // from the registration part.
            if (null != source.OptionalMessageInfo && "1" != source.OptionalMessageInfo.Type)
            {
                // ApplicationID is taken from the optional info, after base.Parse set it from the
                // registration. When the message was built with a login ID, the registration value
                // is kept.
                this.ApplicationID = source.OptionalMessageInfo.ID;
            }
        }

        /// <summary>
        /// 画面IDを取得、設定します。
        /// </summary>
        public string ScreenID
        {
            get { return this.m_ScreenID; }
            set { this.m_ScreenID = value; }
        }

    }

    /// <summary>
    /// プリント設定画面へ切り替えるリクエストを表現するクラスです。
    /// </summary>
    public class ChangeScreenToPrintSettingRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// セッションIDを格納します。
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// プリント設定情報
        /// </summary>
        private PrintSetting m_PrintSetting;

        /// <summary>
        /// Targets the print setting screen with the browser client. It starts from an empty
        /// session ID and a new PrintSetting, so it can be converted without further setup.
        /// </summary>
        public ChangeScreenToPrintSettingRequest()
            : base(PanelScreenType.PrintSetting)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            this.m_SessionID = string.Empty;
            this.m_PrintSetting = new PrintSetting();
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen req = base.ToReqChangeScreen();
            req.Session = new SessionNS.Session();
            req.Session.ID = this.m_SessionID;
            // The PrintSetting property must not be null at this point, since its own conversion
            // method is called on it.
            req.PrintSetting = this.m_PrintSetting.ToPrintSetting();
            return req;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (null != source.Session)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (null != source.PrintSetting)
            {
                // The settings are parsed into the object this request already holds rather than a
                // new one, so a reference taken earlier from PrintSetting sees the parsed values.
                this.m_PrintSetting.Parse(source.PrintSetting);
            }
        }

        /// <summary>
        /// セッションIDを取得、設定します。
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }
        /// <summary>
        /// プリント設定情報
        /// </summary>
        public PrintSetting PrintSetting
        {
            get { return this.m_PrintSetting; }
            set { this.m_PrintSetting = value; }
        }
    }

    /// <summary>
    /// Ｗｅｂブラウザアプリケーション画面へ切り替えるリクエストを表現するクラスです。
    /// </summary>
    public class ReloadBrowserScreenRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// セッションIDを格納します。
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// URLを格納します。
        /// </summary>
        private Uri m_Url;

        /// <summary>
        /// Targets the browser reload screen with the browser client. Url is left null, so it must
        /// be set, or filled by Parse, before ToReqChangeScreen is called.
        /// </summary>
        public ReloadBrowserScreenRequest()
            : base(PanelScreenType.BrowserReload)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen req = base.ToReqChangeScreen();
            req.Session = new SessionNS.Session();
            req.Session.ID = this.m_SessionID;
            // OriginalString returns the text exactly as given to the Uri constructor, so a URL
            // read by Parse goes back out unchanged rather than in a normalized form.
            req.URL = this.m_Url.OriginalString;
            return req;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (null != source.Session)
            {
                this.m_SessionID = source.Session.ID;
            }
            // Unlike the other parts, URL is read without a presence check. The Uri constructor
            // throws on a null URL and on text that is not an absolute URI, such as "page.html".
            this.m_Url = new Uri(source.URL);
        }

        /// <summary>
        /// セッションIDを取得、設定します。
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }

        /// <summary>
        /// URLを取得、設定します。
        /// </summary>
        public Uri Url
        {
            get { return this.m_Url; }
            set { this.m_Url = value; }
        }
    }

    /// <summary>
    /// ジョブ受付状態切替操作要求を表現するクラスです。
    /// </summary>
    public class ChangeStartKeyStatusRequest : PullAppRequest
    {
        /// <summary>
        /// セッションIDを格納します。
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// アプリケーション登録番号を格納します。
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// アプリケーションIDを格納します。
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// ジョブ受付許可を格納します。
        /// </summary>
        private bool m_AllowStartJob;

        /// <summary>
        /// ジョブ受付状態切替操作要求メッセージを格納します。
        /// </summary>
        private ReqSetJobReceiptState m_BaseObject;

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        public ChangeStartKeyStatusRequest()
            : base()
        {
            // This message is only sent through the browser client, and Send refuses any other
            // application type.
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            this.m_MessageName = "AppReqExtSetJobReceiptState";
            this.m_SessionID = string.Empty;
            this.m_ApplicationID = string.Empty;
            // Job acceptance starts allowed, so a request sent without setting AllowStartJob
            // carries the value OAPConvert.OFFON gives for true.
            this.m_AllowStartJob = true;
        }

        /// <summary>
        /// プリンターにメッセージを送信し、応答を受信します。
        /// </summary>
        /// <param name="address">送信メッセージの宛先（アドレス）</param>
        /// <returns>指定した通り送信できた場合はtrue、NACKを受信した場合はfalse</returns>
        public bool Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;
            // The type is checked at send time because a caller can change it through
            // ClientProtocol after construction; nothing is sent unless it is PullPrintBrowser.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PullPrintBrowser)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            PullPrintBrowserClient handler = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
            handler.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Only a NACK becomes a false result; any other exception from the client passes
                // to the caller.
                handler.ChangeStartKeyStatus(this);
            }
            catch (SDKLibraryNackException ex)
            {
                this.m_NackError = (NackError)ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            ReqSetJobReceiptState operationObj = new ReqSetJobReceiptState();
            operationObj.ApplicationRegistration = new IF.ReqSetJobReceiptStateNS.ApplicationRegistration();
            operationObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            operationObj.ApplicationRegistration.ID = this.m_ApplicationID;
            // The flag is turned into the protocol's text form by OAPConvert.OFFON, and Parse uses
            // the opposite overload to read it back.
            operationObj.StartKeyState = OAPConvert.OFFON(this.m_AllowStartJob);
            // The session part is always included, carrying an empty ID when none was set.
            operationObj.Session = new SessionNS.Session();
            operationObj.Session.ID = this.m_SessionID;
            return operationObj;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public void Parse(ReqSetJobReceiptState source)
        {
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            // Session and registration are copied only when present, but StartKeyState is always
            // converted, so its value in source decides AllowStartJob.
            this.m_BaseObject = source;
            if (null != source.Session)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (null != source.ApplicationRegistration)
            {
                // The registration number must be numeric text, or int.Parse throws and the
                // remaining fields are not read.
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
            this.m_AllowStartJob = OAPConvert.OFFON(source.StartKeyState);
        }

        /// <summary>
        /// セッションIDの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string SessionID
        {
            set { this.m_SessionID = value; }
            get { return this.m_SessionID; }
        }

        /// <summary>
        /// アプリケーション登録番号の取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public int ApplicationNo
        {
            set { this.m_ApplicationNo = value; }
            get { return this.m_ApplicationNo; }
        }

        /// <summary>
        /// アプリケーションIDの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string ApplicationID
        {
            set { this.m_ApplicationID = value; }
            get { return this.m_ApplicationID; }
        }

        /// <summary>
        /// ジョブ受付許可の取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public bool AllowStartJob
        {
            set { this.m_AllowStartJob = value; }
            get { return this.m_AllowStartJob; }
        }

        /// <summary>
        /// ジョブ受付状態切替操作要求メッセージの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public ReqSetJobReceiptState BaseObject
        {
            // Not read by ToReqSetJobReceiptState, which always builds from the individual fields.
            set { this.m_BaseObject = value; }
            get { return this.m_BaseObject; }
        }


    }

    /// <summary>
    /// Ｗｅｂブラウザアプリケーション終了通知リクエストを表現するクラスです。
    /// </summary>
    public class CloseBrowserApplicationRequest : PullAppRequest
    {
        /// <summary>
        /// セッションIDを格納します。
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// アプリケーション登録番号を格納します。
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// アプリケーションIDを格納します。
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// Ｗｅｂブラウザアプリケーション終了通知メッセージを格納します。
        /// </summary>
        private ReqCloseApplication m_BaseObject;

        /// <summary>
        /// Ends the browser application. Like the start key request, it goes only through the
        /// browser client, and Send checks that before sending.
        /// </summary>
        public CloseBrowserApplicationRequest()
            : base()
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            this.m_MessageName = "AppReqExtCloseApplication";
            this.m_ApplicationID = string.Empty;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// プリンターにメッセージを送信し、応答を受信します。
        /// </summary>
        /// <param name="address">送信メッセージの宛先（アドレス）</param>
        /// <returns>指定した通り送信できた場合はtrue、NACKを受信した場合はfalse</returns>
        public bool Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;
            // Checked on every send, since ClientProtocol is public and its application type can
            // be changed after construction.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PullPrintBrowser)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            PullPrintBrowserClient handler = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
            handler.SetClientProtocol(this.ClientProtocol);

            try
            {
                // The client receives the request object. A NACK becomes a false result, and other
                // failures propagate to the caller.
                handler.CloseBrowserApplication(this);
            }
            catch (SDKLibraryNackException ex)
            {
                this.m_NackError = (NackError)ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public ReqCloseApplication ToReqCloseApplication()
        {
            // Builds the registration and session parts from the fields each time; with nothing
            // set, number "0" and empty IDs are sent.
            ReqCloseApplication operationObj = new ReqCloseApplication();
            operationObj.ApplicationRegistration = new IF.ReqCloseApplicationNS.ApplicationRegistration();
            operationObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            operationObj.ApplicationRegistration.ID = this.m_ApplicationID;
            operationObj.Session = new SessionNS.Session();
            operationObj.Session.ID = this.m_SessionID;
            return operationObj;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public void Parse(ReqCloseApplication source)
        {
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            this.m_BaseObject = source;
            // Parts missing from source leave the matching fields unchanged, and a non-numeric
            // registration number makes int.Parse throw before the session is read.
            if (null != source.ApplicationRegistration)
            {
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (null != source.Session)
            {
                this.m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// セッションIDの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string SessionID
        {
            set { this.m_SessionID = value; }
            get { return this.m_SessionID; }
        }

        /// <summary>
        /// アプリケーション登録番号の取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public int ApplicationNo
        {
            set { this.m_ApplicationNo = value; }
            get { return this.m_ApplicationNo; }
        }

        /// <summary>
        /// 取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string ApplicationID
        {
            set { this.m_ApplicationID = value; }
            get { return this.m_ApplicationID; }
        }

        /// <summary>
        /// Ｗｅｂブラウザアプリケーション終了通知メッセージの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public ReqCloseApplication BaseObject
        {
            set { this.m_BaseObject = value; }
            get { return this.m_BaseObject; }
        }

    }

    /// <summary>
    /// ステータス確認操作要求を表現するクラスの抽象クラスです。
    /// </summary>
    public abstract class ConfirmStatusRequest : PullAppRequest
    {
        /// <summary>
        /// 確認する情報の種類を格納します。
        /// </summary>
        private ConfirmType m_ConfirmType;

        /// <summary>
        /// ステータス確認操作要求を格納します。
        /// </summary>
        private ReqConfirm m_BaseObject;

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="confirmType">確認する情報の種別を表します。</param>
        internal ConfirmStatusRequest(ConfirmType confirmType)
            : base()
        {
            // All status checks share this message name, and the kind of check is carried only by
            // the ConfirmType given by the subclass. The constructor is internal, so subclasses
            // can only be defined inside this library.
            this.m_MessageName = "AppReqExtConfirm";
            this.m_ConfirmType = confirmType;
        }

        /// <summary>
        /// プリンターにメッセージを送信し、応答を受信します。
        /// </summary>
        /// <param name="address">送信メッセージの宛先（アドレス）</param>
        /// <returns>指定した通り送信できた場合はtrue、NACKを受信した場合はfalse</returns>
        public bool Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;

            PullPrintClientBase handler = null;
            // Same client choice as the screen change Send: the PullPrint client by default, the
            // browser client if the type was switched, and an exception for any other value.
            switch (this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.PullPrint:
                    handler = PullPrintClientManager.GetPullPrintClient(address);
                    break;

                case ApplicationType.PullPrintBrowser:
                    handler = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
                    break;

                default:
                    throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            handler.SetClientProtocol(this.ClientProtocol);

            try
            {
                // On a NACK the catch below records the error and the method returns false.
                // HasNackError then stays true until the next Send.
                handler.ConfirmStatus(this);
            }
            catch (SDKLibraryNackException ex)
            {
                this.m_NackError = (NackError)ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public virtual ReqConfirm ToReqConfirm()
        {
            ReqConfirm confirm = new ReqConfirm();
            // Item is the numeric value of ConfirmType as text, and subclasses compare against
            // that text to decide which extra parts to add.
            confirm.Item = ((int)this.m_ConfirmType).ToString();
            return confirm;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public virtual void Parse(ReqConfirm source)
        {
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            // A missing Item keeps the confirm type given by the constructor.
            this.m_BaseObject = source;
            if (null != source.Item)
            {
                // The integer is cast without a range check, so any number is accepted as a
                // ConfirmType.
                this.m_ConfirmType = (ConfirmType)int.Parse(source.Item);
            }
        }


        /// <summary>
        /// 取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public ReqConfirm BaseObject
        {
            // Only the base Parse sets this; the job and session overrides of Parse leave it
            // unchanged.
            set { this.m_BaseObject = value; }
            get { return this.m_BaseObject; }
        }

    }

    /// <summary>
    /// デバイスステータス確認操作要求を表現するクラスです。
    /// </summary>
    public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
    {
        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        public ConfirmDeviceStatusRequest()
            : base(ConfirmType.DeviceState)
        {
        }
    }

    /// <summary>
    /// ジョブステータス確認操作要求を表現するクラスです。
    /// </summary>
    public class ConfirmJobStatusRequest : ConfirmStatusRequest
    {
        /// <summary>
        /// アプリケーション登録番号を格納します。
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        public ConfirmJobStatusRequest()
            : base(ConfirmType.JobState)
        {
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public override ReqConfirm ToReqConfirm()
        {
            ReqConfirm req = base.ToReqConfirm();
            // The registration part is added only for the job-state kinds. This class is built
            // with JobState and its Parse never changes the type, so the check passes for it.
            if (req.Item.Equals(((int)ConfirmType.SpecifyJobState).ToString()) ||
                req.Item.Equals(((int)ConfirmType.JobState).ToString()))
            {
                req.ApplicationRegistration = new IF.ReqConfirmNS.ApplicationRegistration();
                // ApplicationNo defaults to 0, which is sent as "0".
                req.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            }
            return req;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqConfirm source)
        {
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            // Unlike the base Parse, this neither stores source as BaseObject nor reads Item; only
            // the registration number is taken, and int.Parse throws if it is not numeric.
            if (null != source.ApplicationRegistration)
            {
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }

        /// <summary>
        /// アプリケーション登録番号の取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public int ApplicationNo
        {
            set { this.m_ApplicationNo = value; }
            get { return this.m_ApplicationNo; }
        }
    }

    /// <summary>
    /// セッションステータス確認操作要求を表現するクラスです。
    /// </summary>
    public class ConfirmSessionStatusRequest : ConfirmStatusRequest
    {
        /// <summary>
        /// セッションIDを格納します。
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// 初期値を設定し、クラスのインスタンスを初期化します。
        /// </summary>
        public ConfirmSessionStatusRequest()
            : base(ConfirmType.SessionState)
        {
            // The session ID stays empty until set, and the session part is still sent with that
            // empty ID.
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// 保持する情報をプロトコルモデルのデータに変換して返します。
        /// </summary>
        /// <returns>データ群を格納したオブジェクトを返します。</returns>
        public override ReqConfirm ToReqConfirm()
        {
            ReqConfirm req = base.ToReqConfirm();
            // This is true for every instance of this class, because the constructor fixes
            // SessionState and this Parse does not touch the type, so the session part is added.
            if (req.Item.Equals(((int)ConfirmType.SessionState).ToString()))
            {
                req.Session = new SessionNS.Session();
                req.Session.ID = this.m_SessionID;
            }
            return req;
        }

        /// <summary>
        /// 指定したデータをクラスに格納された値に変換して格納します。
        /// </summary>
        /// <param name="source">変換前のデータを格納したインスタンス。</param>
        public override void Parse(ReqConfirm source)
        {
            if (null == source)
            {
                throw new System.ArgumentNullException("source");
            }

            // As in the job status request, BaseObject and the confirm type keep their values;
            // only the session ID is copied, and only when a Session part exists.
            if (null != source.Session)
            {
                this.m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// セッションIDの取得、設定を行います。
        /// 属性：読み取り／書き込み
        /// </summary>
        public string SessionID
        {
            set { this.m_SessionID = value; }
            get { return this.m_SessionID; }
        }


    }

}
