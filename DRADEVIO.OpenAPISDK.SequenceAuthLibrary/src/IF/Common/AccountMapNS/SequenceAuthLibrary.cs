/*
 * Defines the data models and facade wrappers used to exchange authentication and charging
 * messages. AccountMap and CommonLibrarySetting are message-level models that can be cloned and
 * compared member by member; CommonLibrarySetting also gets XML round-tripping from
 * DataModelsBase. The facade classes move data both ways between those message types and
 * friendlier objects: each has a To... method that builds an outgoing message and a Parse method
 * that reads an incoming one into its fields. Each request event-args class wraps the incoming
 * message in a request object and creates an empty response object, which the event handler fills
 * in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS {
///**************************************************** 
/// アカウンティングマップクラス 
///**************************************************** 
    public class AccountMap {

        #region VariableDeclarations
///<summary>
///コピーアカウンティングマップ変数
///</summary>
        private CopyMap m_CopyMap;
///<summary>
///プリントアカウンティングマップ変数
///</summary>
        private PrintMap m_PrintMap;
///<summary>
///スキャンアカウンティングマップ変数
///</summary>
        private ScanMap m_ScanMap;
///<summary>
///FAXアカウンティングマップ変数
///</summary>
        private FaxMapList m_FaxMapList;
        #endregion VariableDeclarations


///<summary>
///アカウンティングマップ空コンストラクタ 
///</summary>
        public AccountMap() {
            // All four maps start null. In Clone and Equals, null means the map is absent, so a
            // new AccountMap compares equal only to another AccountMap whose maps are all null.
            m_CopyMap = null;
            m_PrintMap = null;
            m_ScanMap = null;
            m_FaxMapList = null;
        }

///<summary>
///インスタンス複製
///</summary>
        public AccountMap Clone() {
            // Each map is copied only when it is set, using that map's own Clone. A null map
            // therefore stays null in the copy instead of causing an exception.
            AccountMap ret = new AccountMap();
            if(m_CopyMap != null ) {
                ret.CopyMap = m_CopyMap.Clone();
            }
            if(m_PrintMap != null ) {
                ret.PrintMap = m_PrintMap.Clone();
            }
            if(m_ScanMap != null ) {
                ret.ScanMap = m_ScanMap.Clone();
            }
            if(m_FaxMapList != null ) {
                ret.FaxMapList = m_FaxMapList.Clone();
            }
            return ret;
        }


///*************************************************** 
///<summary>
///比較
///</summary>
///<paramname="obj">比較対象の AccountMap クラスのインスタンス</param>
///<returns>比較結果</returns>
///*************************************************** 
        public bool Equals(AccountMap obj) {
            // A null argument gives false. For each of the four maps in turn, the result is false
            // if exactly one side is null or if both are set and unequal. Both null counts as a
            // match. For example, if both CopyMaps are null and all other pairs are equal, the
            // method returns true.
            if (obj != null) {
                // This pair of tests acts as an exclusive-or on nullness. It must run before the
                // value comparison below, which assumes both sides are set.
                if ((m_CopyMap == null && obj.CopyMap != null) ||
                    (m_CopyMap != null && obj.CopyMap == null)) {
                    return false;
                }
                // The comparison is delegated to the map type's own Equals, called on the
                // argument's map with this instance's map as the parameter.
                if ((m_CopyMap != null && obj.CopyMap != null) &&
                   (!obj.CopyMap.Equals(m_CopyMap))) {
                    return false;
                }
                if ((m_PrintMap == null && obj.PrintMap != null) ||
                    (m_PrintMap != null && obj.PrintMap == null)) {
                    return false;
                }
                if ((m_PrintMap != null && obj.PrintMap != null) &&
                   (!obj.PrintMap.Equals(m_PrintMap))) {
                    return false;
                }
                if ((m_ScanMap == null && obj.ScanMap != null) ||
                    (m_ScanMap != null && obj.ScanMap == null)) {
                    return false;
                }
                if ((m_ScanMap != null && obj.ScanMap != null) &&
                   (!obj.ScanMap.Equals(m_ScanMap))) {
                    return false;
                }
                if ((m_FaxMapList == null && obj.FaxMapList != null) ||
                    (m_FaxMapList != null && obj.FaxMapList == null)) {
                    return false;
                }
                if ((m_FaxMapList != null && obj.FaxMapList != null) &&
                   (!obj.FaxMapList.Equals(m_FaxMapList))) {
                    return false;
                }
      
                // Reached only when every one of the four pairs is either both null or equal.
                return true;

            }
            // Only a null argument reaches here.
            return false;
        }


#region PublicProperties
///<summary>
///コピーアカウンティングマップの取得および設定
///</summary>
        public CopyMap CopyMap {
            get {
                return m_CopyMap;
            }
            set {
                m_CopyMap = value;
            }
        }

///<summary>
///プリントアカウンティングマップの取得および設定
///</summary>
        public PrintMap PrintMap {
            get {
                return m_PrintMap;
            }
            set {
                m_PrintMap = value;
            }
        }
///<summary>
///スキャンアカウンティングマップの取得および設定
///</summary>
        public ScanMap ScanMap {
            get {
                return m_ScanMap;
            }
            set {
                m_ScanMap = value;
            }
        }
///<summary>
///FAXアカウンティングマップの取得および設定
///</summary>
        public FaxMapList FaxMapList {
            get {
                return m_FaxMapList;
            }
            set {
                m_FaxMapList = value;
            }
        }

#endregion PublicProperties

		}
	}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS {

///**************************************************** 
/// システムファイルクラス 
///**************************************************** 
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {

        #region VariableDeclarations
///<summary>
///ログ情報変数
///</summary>
        private LogInfo m_LogInfo;
        #endregion VariableDeclarations


///<summary>
///システムファイル空コンストラクタ 
///</summary>
        public CommonLibrarySetting() {
            // LogInfo starts absent; Clone and Equals both treat null as a valid state.
            m_LogInfo = null;
        }

///<summary>
///インスタンス文字列化
///</summary>
///<returns>インスタンスを XML で表現した文字列</returns>
        public string XmlSerialize() {
            // Returns the base XML form of this instance unchanged; the LogInfo property is part
            // of whatever the base serializer writes.
            return base.XmlSerialize();
        }
        
///<summary>
///文字列インスタンス生成
///</summary>
///<paramname="s">XML 文字列</param>
///<returns>XML 文字列から生成した CommonLibrarySetting クラスのインスタンス</returns>
        public new CommonLibrarySetting XmlDeserialize(string s) {
            // The base result is cast to this type. The cast throws InvalidCastException if the
            // base yields an object of another type, and a null result passes through as null.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }
        
///<summary>
///インスタンス複製
///</summary>
///<returns>インスタンス</returns>
        public CommonLibrarySetting Clone() {
            // Only LogInfo is copied, and only when it is set, through its own Clone.
            CommonLibrarySetting ret = new CommonLibrarySetting();
            if(m_LogInfo != null ) {
                ret.LogInfo = m_LogInfo.Clone();
            }
            return ret;
        }

///*************************************************** 
///<summary>
///比較
///</summary>
///<paramname="obj">比較対象の CommonLibrarySetting クラスのインスタンス</param>
///<returns>比較結果</returns>
///*************************************************** 
        public bool Equals(CommonLibrarySetting obj) {
            // Casting to object makes this a plain reference null test, which holds even if an ==
            // operator is defined for the type.
            if ((object)obj != null) {
                if ((m_LogInfo == null && obj.LogInfo != null) ||
                    (m_LogInfo != null && obj.LogInfo == null)) {
                    return false;
                }
                if ((m_LogInfo != null && obj.LogInfo != null) &&
                   (!obj.LogInfo.Equals(m_LogInfo))) {
                    return false;
                }
      
                // Both LogInfo values are null, or they are equal by LogInfo.Equals.
                return true;

            }
            return false;
        }


#region PublicProperties
///<summary>
///ログ情報の取得および設定
///</summary>
        public LogInfo LogInfo {
            get {
                return m_LogInfo;
            }
            set {
                m_LogInfo = value;
            }
        }

#endregion PublicProperties

		}
	}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels {


///<summary>
///外部アプリケーションボタンのショートカットを表すクラスです
///</summary>
    public class ExternalAppsButtonShortcut : ShortcutInfo {

        #region VariableDeclarations
        ///<summary>
        ///外部アプリケーションボタンショートカットアイコン
        ///</summary>
        private ShortcutIconType m_ShortcutIcon;
        #endregion VariableDeclarations

        ///<summary>
        ///ExternalAppsButtonShortcut オブジェクトの初期化を行います
        ///</summary>
        public ExternalAppsButtonShortcut() : this(ShortcutIconType.None) {
        }

        ///<summary>
        ///指定されたショートカットアイコンで、ExternalAppsButtonShortcut オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="shortCutIcon">ショートカットアイコン</param>
        public ExternalAppsButtonShortcut(ShortcutIconType shortCutIcon) : base(ShortcutType.ExternalAppsButton) {
            // Both constructors fix the shortcut kind passed to the base as ExternalAppsButton.
            // The parameterless constructor passes ShortcutIconType.None as the icon.
            m_ShortcutIcon = shortCutIcon;
        }


        ///<summary>
        ///ExternalAppsButtonShortcut オブジェクトを ShortCut オブジェクトに変換します
        ///</summary>
        ///<returns>ShortCut オブジェクト</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut ToShortCut() {
            // Builds on the base conversion and adds only the icon. The icon is written as the
            // decimal text of its enum integer value; for example, an icon whose underlying value
            // is 3 becomes "3".
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut ret = base.ToShortCut();

            ret.AppButtonIcon = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.AppButtonIcon();
            ret.AppButtonIcon.ShortCutIcon = ((int)m_ShortcutIcon).ToString();

            return ret;
        }


        ///<summary>
        ///ShortCut オブジェクトを読み込みます
        ///</summary>
        ///<paramname="source">ShortCut オブジェクト</param>
        ///<exceptioncref="System.ArgumentNullException">引数に null が指定されました</exception>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut source) {
            // Null is rejected before the base fields are read. The icon is then set only when the
            // source carries an AppButtonIcon; otherwise the current icon is kept.
            if (source == null) { throw new ArgumentNullException("source"); }

            base.Parse(source);

            if (source.AppButtonIcon != null)
            {
                // int.Parse throws FormatException on non-numeric text and ArgumentNullException
                // on null. A number that matches no ShortcutIconType member is still accepted,
                // because casting an int to an enum does not check the value.
                m_ShortcutIcon = ((ShortcutIconType)int.Parse(source.AppButtonIcon.ShortCutIcon));
            }
        }

        #region PublicProperties
        ///<summary>
        ///外部アプリケーションボタンのショートカットアイコンの取得および設定
        ///</summary>
        public ShortcutIconType ShortcutIcon {
            get {
                return m_ShortcutIcon;
            }
            set {
                m_ShortcutIcon = value;
            }
        }
        #endregion PublicProperties
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

///<summary>
///ユーザー情報を表すクラスです
///</summary>
    public class AuthenticateUser {

        #region VariableDeclarations
        ///<summary>
        ///ユーザーIDです
        ///</summary>
        private string m_UserID;

        ///<summary>
        ///ユーザー名です
        ///</summary>
        private string m_UserName;

        ///<summary>
        ///ユーザーパスワードです
        ///</summary>
        private string m_UserPassword;

        ///<summary>
        ///トラックIDです
        ///</summary>
        private string m_TrackID;

        ///<summary>
        ///トラック名です
        ///</summary>
        private string m_TrackName;

        ///<summary>
        ///トラックパスワードです
        ///</summary>
        private string m_TrackPassword;

        ///<summary>
        ///Hello メッセージです
        ///</summary>
        private string m_HelloMessage;

        ///<summary>
        ///Eメールアドレスです
        ///</summary>
        private System.Net.Mail.MailAddress m_EmailAddress;

        ///<summary>
        ///Scan to HomeのHomeディレクトリパスです
        ///</summary>
        private string m_ScanToHomeDirectory;

        ///<summary>
        ///機能制限設定です
        ///</summary>
        private FunctionLimitationInfo m_FunctionLimitation;

        ///<summary>
        ///カウンターチケット設定です
        ///</summary>
        private CounterTicketInfo m_CounterTicket;
        
        ///<summary>
        ///課金設定です
        ///</summary>
        private CreditInfo m_Credit;

        ///<summary>
        ///デフォルト機能アプリケーション設定です
        ///</summary>
        private DefaultApplicationInfo m_DefaultApplication;

        ///<summary>
        ///MyPanel設定です
        ///</summary>
        private MyPanelInfo m_MyPanel;

        ///<summary>
        ///課金/認証連携設定です
        ///</summary>
        private ChargeSettingInfo m_ChargeSetting;
        #endregion VariableDeclarations

        
        ///<summary>
        ///AuthenticateUser オブジェクトの初期化を行います
        ///</summary>
        public AuthenticateUser() : this("1") {
        }

        ///<summary>
        ///ユーザーIDで AuthenticateUser オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="userID">ユーザーID</param>
        public AuthenticateUser(string userID) {
            // The parameterless constructor passes "1" as the user ID. The password is not
            // assigned here, so it stays null until it is set.
            m_UserID = userID;
            m_UserName = string.Empty;
            m_TrackID = "1";
            m_TrackName = "Track1";
            m_TrackPassword = string.Empty;
            m_HelloMessage = "Hello!!";
            // The MailAddress constructor parses the literal and would throw FormatException if it
            // were not a valid address. Any value later assigned through EmailAddress bypasses
            // this parse.
            m_EmailAddress = new System.Net.Mail.MailAddress("xxx@xxx.com");
            // The Scan to Home directory defaults to a single backslash.
            m_ScanToHomeDirectory = @"\";
            // All six settings objects start non-null, so code that reaches into them, such as
            // ChargeSetting.Copy, does not need a null check on a fresh instance.
            m_FunctionLimitation = new FunctionLimitationInfo();
            m_CounterTicket = new CounterTicketInfo();
            m_Credit = new CreditInfo();
            m_DefaultApplication = new DefaultApplicationInfo();
            m_MyPanel = new MyPanelInfo();
            m_ChargeSetting = new ChargeSettingInfo();
        }

        #region Converters
        
        ///<summary>
        ///AuthenticateUser から UserInfo に暗黙的に変換します
        ///</summary>
        ///<paramname="authenticateUser">AuthenticateUser オブジェクト</param>
        ///<returns>変換された UserInfo オブジェクト</returns>
        public static implicit operator UserInfo(AuthenticateUser authenticateUser) {
            // A null user converts to a null UserInfo instead of throwing. Non-null users go
            // through the virtual ToUserInfo, so an override in a subclass also changes this
            // implicit conversion.
            if (authenticateUser != null) {
                return authenticateUser.ToUserInfo();

            } else {
                return null;

            }
        }

        ///<summary>
        ///AuthenticateUser を UserInfo オブジェクトに変換します
        ///</summary>
        ///<returns>UserInfo オブジェクト</returns>
        public virtual UserInfo ToUserInfo() {
            // Copies seven identity fields only. The user and track passwords and all six settings
            // objects are not carried into the UserInfo. EmailAddress is assigned by reference,
            // not recreated.
            UserInfo ret = new UserInfo();

            ret.UserID = m_UserID;
            ret.UserName = m_UserName;
            ret.TrackID = m_TrackID;
            ret.TrackName = m_TrackName;
            ret.HelloMessage = m_HelloMessage;
            ret.EmailAddress = m_EmailAddress;
            ret.ScanToHomeDirectory = m_ScanToHomeDirectory;

            return ret;
        }
        #endregion Converters

        #region PublicProperties
        ///<summary>
        ///ユーザーIDの取得および設定
        ///</summary>
        public string UserID {
            get {
                return m_UserID;
            }
            set {
                m_UserID = value;
            }
        }

        ///<summary>
        ///ユーザー名の取得および設定
        ///</summary>
        public string UserName {
            get {
                return m_UserName;
            }
            set {
                m_UserName = value;
            }
        }

        ///<summary>
        ///ユーザーパスワードの取得および設定
        ///</summary>
        public string UserPassword {
            get {
                return m_UserPassword;
            }
            set {
                m_UserPassword = value;
            }
        }

        ///<summary>
        ///トラックIDの取得および設定
        ///</summary>
        public string TrackID {
            get {
                return m_TrackID;
            }
            set {
                m_TrackID = value;
            }
        }

        ///<summary>
        ///トラック名の取得および設定
        ///</summary>
        public string TrackName {
            get {
                return m_TrackName;
            }
            set {
                m_TrackName = value;
            }
        }

        ///<summary>
        ///トラックパスワードの取得および設定
        ///</summary>
        public string TrackPassword {
            get {
                return m_TrackPassword;
            }
            set {
                m_TrackPassword = value;
            }
        }

        ///<summary>
        ///HelloMessage の取得および設定
        ///</summary>
        public string HelloMessage {
            get {
                return m_HelloMessage;
            }
            set {
                m_HelloMessage = value;
            }
        }

        ///<summary>
        ///EmailAddress の取得および設定
        ///</summary>
        public System.Net.Mail.MailAddress EmailAddress {
            get {
                return m_EmailAddress;
            }
            set {
                m_EmailAddress = value;
            }
        }

        ///<summary>
        ///Scan To HomeのHomeディレクトリパスの取得および設定
        ///</summary>
        public string ScanToHomeDirectory {
            get {
                return m_ScanToHomeDirectory;
            }
            set {
                m_ScanToHomeDirectory = value;
            }
        }

        ///<summary>
        ///機能制限設定の取得および設定
        ///</summary>
        public FunctionLimitationInfo FunctionLimitation {
            get {
                return m_FunctionLimitation;
            }
            set {
                m_FunctionLimitation = value;
            }
        }

        ///<summary>
        ///カウンターチケット設定の取得および設定
        ///</summary>
        public CounterTicketInfo CounterTicket {
            get {
                return m_CounterTicket;
            }
            set {
                m_CounterTicket = value;
            }
        }
        
        ///<summary>
        ///課金設定の取得および設定
        ///</summary>
        public CreditInfo Credit {
            get {
                return m_Credit;
            }
            set {
                m_Credit = value;
            }
        }

        ///<summary>
        ///デフォルト機能アプリケーション設定の取得および設定
        ///</summary>
        public DefaultApplicationInfo DefaultApplication {
            get {
                return m_DefaultApplication;
            }
            set {
                m_DefaultApplication = value;
            }
        }

        ///<summary>
        ///MyPanel設定の取得および設定
        ///</summary>
        public MyPanelInfo MyPanel {
            get {
                return m_MyPanel;
            }
            set {
                m_MyPanel = value;
            }
        }

        ///<summary>
        ///課金/認証連携設定の取得および設定
        ///</summary>
        public ChargeSettingInfo ChargeSetting {
            get {
                return m_ChargeSetting;
            }
            set {
                m_ChargeSetting = value;
            }
        }
        #endregion PublicProperties

    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;


///<summary>
///Startup通信時に発生するイベントの情報を提供します
///</summary>
    public class StartupRequestEventArgs : AuthDevRequestEventArgs {

        #region VariableDeclarations
        ///<summary>
        ///要求です
        ///</summary>
        private StartupRequest m_Request;

        ///<summary>
        ///応答です
        ///</summary>
        private StartupResponse m_Response;
        #endregion VariableDeclarations

        ///<summary>
        ///指定された値で StartupRequestEventArgs オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="ipAddress">IPアドレス</param>
        ///<paramname="macAddress">MACアドレス</param>
        ///<paramname="functionVersion">機能バージョン</param>
        ///<paramname="request">ReqGetUserConfiguration</param>
        ///<paramname="applicationSettingInfo">認証連携アプリケーション設定情報</param>
        public StartupRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqGetUserConfiguration request, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // The base receives the network and application details. The raw message is wrapped in
            // a StartupRequest, and the response starts empty for the handler to fill.
            m_Request = new StartupRequest(request);
            m_Response = new StartupResponse();
        }

        #region PublicProperties
        ///<summary>
        ///要求を取得します
        ///</summary>
        public StartupRequest Request {
            get {
                return m_Request;
            }
        }

        ///<summary>
        ///応答を取得します
        ///</summary>
        public StartupResponse Response {
            get {
                return m_Response;
            }
        }
        #endregion PublicProperties
    }
}


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {


///<summary>
///ユーザー登録画面データの要求を表すクラスです
///</summary>
    public class UserRegistrationScreenItemsRequest : PanelScreenDataRequest {
        
        ///<summary>
        ///ReqGetData が指定された、UserRegistrationScreenItemsRequest オブジェクトを初期化します
        ///</summary>
        public UserRegistrationScreenItemsRequest(IF.ReqGetDataNS.ReqGetData request) : base(request) {
            // The request is passed both to the base constructor and to this virtual Parse. A null
            // request is rejected here with ArgumentNullException unless the base constructor
            // rejects it first.
            this.Parse(request);
        }


        ///<summary>
        ///ReqGetData オブジェクトを変換して取得します
        ///</summary>
        ///<returns>ReqGetData オブジェクト</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData ToReqGetData() {
            // Adds nothing to the base conversion. It exists so that the override chain is
            // explicit for this request type.
            return base.ToReqGetData();
        }


        ///<summary>
        ///ReqGetData オブジェクトを読み込みます
        ///</summary>
        ///<paramname="source">ReqGetData オブジェクト</param>
        ///<exceptioncref="System.ArgumentNullException">引数に null が指定されました</exception>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData source) {
            // The null check comes before delegating, so callers get ArgumentNullException with
            // the parameter name.
            if (source == null) { throw new ArgumentNullException("source"); }
            base.Parse(source);
        }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {

    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;


///<summary>
///カスタム認証画面データの応答を表すクラスです
///</summary>
    public class CustomAuthenticationScreenItemsResponse : PanelScreenDataResponse {

        #region VariableDeclarations
        ///<summary>
        ///入力コントロールを保持するコレクションです
        ///</summary>
        private InputControlCollection m_InputControls;
        #endregion VariableDeclarations

        
        ///<summary>
        ///CustomAuthenticationScreenItemsResponse オブジェクトの初期化を行います
        ///</summary>
        public CustomAuthenticationScreenItemsResponse() : base(PanelScreenDataType.InputControl) {
            // The response is typed as InputControl data, and its control collection starts empty.
            m_InputControls = new InputControlCollection();
        }

        ///<summary>
        ///CustomAuthenticationScreenItemsResponse オブジェクトを ResGetData に変換します
        ///</summary>
        ///<returns>ResGetData オブジェクト</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData ToResGetData() {
            // The base builds the common part of the reply. The control list is filled only when
            // Result is true; on failure, ControlList is left as the base set it.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData ret = base.ToResGetData();

            if (Result == true) {
                ret.ControlList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ControlList();
                // Each input control is converted with PanelConvert.ToControl and added in
                // collection order, so the order on the panel follows the order of the
                // InputControls collection.
                foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputControl in m_InputControls) {
                	ret.ControlList.Add(PanelConvert.ToControl(inputControl));
                }
            }

            return ret;
        }

        ///<summary>
        ///ResGetData を読み込みます
        ///</summary>
        ///<paramname="source">ResGetData オブジェクト</param>
        ///<exceptioncref="System.ArgumentNullException">引数に null が指定されました</exception>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData source) {
            if (source == null) { throw new ArgumentNullException("source"); }

            base.Parse(source);

            // Clearing first makes a repeated Parse replace the collection instead of appending to
            // it. A missing ControlList or Control array leaves the collection empty.
            m_InputControls.Clear();
            if (source.ControlList != null && source.ControlList.Control != null) {
                foreach (IF.Common.ControlNS.Control control in source.ControlList.Control) {
                	m_InputControls.Add(PanelConvert.ToInputControl(control));
                }
            }
        }


        #region PublicProperties
///<summary>
///入力コントロールコレクションを取得します
///</summary>
        public InputControlCollection InputControls {
            get {
                return m_InputControls;
            }
        }
        #endregion PublicProperties
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;


///<summary>
///SelectionListItems通信時に発生するイベントの情報を提供します
///</summary>
    public class SelectionListItemsRequestEventArgs : AuthDevRequestEventArgs {

        #region VariableDeclarations
        ///<summary>
        ///要求です
        ///</summary>
        private SelectionListItemsRequest m_Request;

        ///<summary>
        ///応答です
        ///</summary>
        private SelectionListItemsResponse m_Response;
        #endregion VariableDeclarations

        ///<summary>
        ///指定された値で SelectionListItemsRequestEventArgs オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="ipAddress">IPアドレス</param>
        ///<paramname="macAddress">MACアドレス</param>
        ///<paramname="functionVersion">機能バージョン</param>
        ///<paramname="request">ReqGetControlData</param>
        ///<paramname="appllcationSettingInfo">認証連携アプリケーション設定情報</param>
        public SelectionListItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqGetControlData request, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo appllcationSettingInfo) : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo) {
            // The request message is wrapped in a SelectionListItemsRequest, and the response
            // starts empty for the event handler to fill.
            m_Request = new SelectionListItemsRequest(request);
            m_Response = new SelectionListItemsResponse();
        }

        #region PublicProperties
        ///<summary>
        ///要求を取得します
        ///</summary>
        public SelectionListItemsRequest Request {
            get {
                return m_Request;
            }
        }

        ///<summary>
        ///応答を取得します
        ///</summary>
        public SelectionListItemsResponse Response {
            get {
                return m_Response;
            }
        }
        #endregion PublicProperties
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;

///<summary>
///課金情報を表すクラスです
///</summary>
    public class CreditInfo {

        #region VariableDeclarations
        ///<summary>
        ///課金情報です
        ///</summary>
        private ChargeLimitInfo m_Charge;

        ///<summary>
        ///個人ボックスサイズ情報です
        ///</summary>
        private BoxLimitInfo m_UserBox;

        ///<summary>
        ///共有ボックスサイズ情報です
        ///</summary>
        private BoxLimitInfo m_GroupBox;
        #endregion VariableDeclarations

        
        ///<summary>
        ///CreditInfo オブジェクトの初期化を行います
        ///</summary>
        public CreditInfo() {
            // All three limit objects start non-null. ToCounterTicket reads them without null
            // checks.
            m_Charge = new ChargeLimitInfo();
            m_UserBox = new BoxLimitInfo();
            m_GroupBox = new BoxLimitInfo();
        }

        ///<summary>
        ///CreditInfo オブジェクトを CounterTicket に変換して取得します
        ///</summary>
        ///<returns>CounterTicket オブジェクト</returns>
        public CounterTicket ToCounterTicket() {
            // Both the Remain and Rental sections take their Entry flag from the same
            // Charge.Enabled. The Remain limit is Charge.Remaining and the Rental limit is
            // Charge.Rental. Both are formatted with the invariant culture, so the decimal point
            // is always '.'; for example, 1234.5m becomes "1234.5".
            CounterTicket ret = new CounterTicket();

            ret.Remain = new Remain();
            ret.Remain.AccountLimitation = new IF.Common.AccountLimitationNS.AccountLimitation();
            ret.Remain.AccountLimitation.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(m_Charge.Enabled);
            ret.Remain.AccountLimitation.AccountLimit = m_Charge.Remaining.ToString(System.Globalization.CultureInfo.InvariantCulture);

            ret.Rental = new Rental();
            ret.Rental.AccountLimitation = new IF.Common.AccountLimitationNS.AccountLimitation();
            ret.Rental.AccountLimitation.Entry = CommonLibrary.Facade.OAPConvert.ONOFF(m_Charge.Enabled);
            ret.Rental.AccountLimitation.AccountLimit = m_Charge.Rental.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The personal and shared box limits are converted by BoxLimitInfo.ToLimitation and
            // are written only in the Rental section.
            ret.Rental.BoxLimitation = m_UserBox.ToLimitation();
            ret.Rental.GroupBoxLimitation = m_GroupBox.ToLimitation();

            return ret;
        }

        ///<summary>
        ///CounterTicket を読み込みます
        ///</summary>
        ///<paramname="source">CounterTicket オブジェクト</param>
        ///<exceptioncref="System.ArgumentNullException">引数に null が指定されました</exception>
        public void Parse(CounterTicket source) {
            // Sections that are missing leave the current values untouched. Charge.Enabled is read
            // only from the Rental section's Entry; the Remain section supplies only the remaining
            // amount.
            if (source == null) { throw new ArgumentNullException("source"); }

            if (source.Rental != null) {
                if (source.Rental.AccountLimitation != null) {
                    m_Charge.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.Rental.AccountLimitation.Entry);
                    // decimal.Parse with the invariant culture expects '.' as the decimal
                    // separator. It throws FormatException on other text and ArgumentNullException
                    // on a null limit.
                    m_Charge.Rental = decimal.Parse(source.Rental.AccountLimitation.AccountLimit, System.Globalization.CultureInfo.InvariantCulture);
                }
                if (source.Rental.BoxLimitation != null) {
                    // A new BoxLimitInfo replaces the old one before parsing. A reference obtained
                    // earlier from UserBox keeps pointing at the old object and does not see the
                    // new values.
                    m_UserBox = new BoxLimitInfo();
                    if (source.Rental.BoxLimitation != null) {
                        m_UserBox.Parse(source.Rental.BoxLimitation);
                    }
                }
                if (source.Rental.GroupBoxLimitation != null) {
                    // Same replacement as for the personal box. Earlier references obtained from
                    // GroupBox keep the old instance.
                    m_GroupBox = new BoxLimitInfo();
                    if (source.Rental.GroupBoxLimitation != null) {
                        m_GroupBox.Parse(source.Rental.GroupBoxLimitation);
                    }
                }
            }

            if (source.Remain != null && source.Remain.AccountLimitation != null) {
                // The remaining amount is parsed only when both Remain and its AccountLimitation
                // are present, using the same invariant-culture rules as the rental amount.
                m_Charge.Remaining = decimal.Parse(source.Remain.AccountLimitation.AccountLimit, System.Globalization.CultureInfo.InvariantCulture);
            }
        }


        #region PublicProperties
        ///<summary>
        ///課金情報の取得
        ///</summary>
        public ChargeLimitInfo Charge {
            get {
                return m_Charge;
            }
        }

        ///<summary>
        ///個人ボックスサイズ情報の取得
        ///</summary>
        public BoxLimitInfo UserBox {
            get {
                return m_UserBox;
            }
        }

        ///<summary>
        ///共有ボックスサイズ情報の取得
        ///</summary>
        public BoxLimitInfo GroupBox {
            get {
                return m_GroupBox;
            }
        }
        #endregion PublicProperties
    }

}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;


///<summary>
///課金/認証連携情報の問合わせの応答を表すクラスです
///</summary>
    public class ChargeSettingResponse : AuthDevResponse {

        #region VariableDeclarations
        ///<summary>
        ///課金/認証連携設定です
        ///</summary>
        private ChargeSettingInfo m_ChargeSetting;
        #endregion VariableDeclarations

        
        ///<summary>
        ///ChargeSettingResponse オブジェクトの初期化を行います
        ///</summary>
        public ChargeSettingResponse() {
            // Sets the inherited message name field to the name this response is sent under.
            m_MessageName = "DevResExtGetAccountMap";
            m_ChargeSetting = new ChargeSettingInfo();
        }

        ///<summary>
        ///ChargeSettingResponse オブジェクトを ResGetAccountMap に変換します
        ///</summary>
        ///<returns>ResGetAccountMap オブジェクト</returns>
        public ResGetAccountMap ToResGetAccountMap() {
            // The Result section is always written. The map type and map sections are created only
            // when Result is true, so a failed response carries neither.
            ResGetAccountMap ret = new ResGetAccountMap();

            ret.Result = ToResult();
            
            if (Result) {
                ret.AccountMapType = new IF.Common.AccountMapTypeNS.AccountMapType();
                ret.AccountMap = new IF.Common.AccountMapNS.AccountMap();

                // コピー
                if (m_ChargeSetting.Copy.Enabled) {
                    // An enabled function is marked "1" and gets its map. A disabled one is marked
                    // "2" and its map stays null. The same pattern is repeated for print and scan.
                    ret.AccountMapType.CopyMapType = "1";
                    ret.AccountMap.CopyMap = m_ChargeSetting.Copy.ToCopyMap();
                }
                else {
                    ret.AccountMapType.CopyMapType = "2";
                }

                // プリント
                if (m_ChargeSetting.Print.Enabled) {
                    ret.AccountMapType.PrintMapType = "1";
                    ret.AccountMap.PrintMap = m_ChargeSetting.Print.ToPrintMap();
                }
                else {
                    ret.AccountMapType.PrintMapType = "2";
                }

                // スキャン
                if (m_ChargeSetting.Scan.Enabled) {
                    ret.AccountMapType.ScanMapType = "1";
                    ret.AccountMap.ScanMap = m_ChargeSetting.Scan.ToScanMap();
                }
                else {
                    ret.AccountMapType.ScanMapType = "2";
                }

                // FAX
                if (m_ChargeSetting.FaxLine1.Enabled) {
                    ret.AccountMapType.FaxMapType = "1";
                    ret.AccountMap.FaxMapList = new FaxMapList();
                    ret.AccountMap.FaxMapList.Add(m_ChargeSetting.FaxLine1.ToFaxMap());
                }
                else {
                    ret.AccountMapType.FaxMapType = "2";
                }
                if (m_ChargeSetting.FaxLine2.Enabled) {
                    ret.AccountMapType.FaxMapType = "1";
                    if (ret.AccountMap.FaxMapList == null) {
                        ret.AccountMap.FaxMapList = new FaxMapList();
                    }
                    ret.AccountMap.FaxMapList.Add(m_ChargeSetting.FaxLine2.ToFaxMap());
                }
            }

            return ret;
        }

        ///<summary>
        ///ResGetAccountMap を読み込みます
        ///</summary>
        ///<paramname="source">ResGetAccountMap オブジェクト</param>
        ///<exceptioncref="System.ArgumentNullException">引数に null が指定されました</exception>
        public virtual void Parse(ResGetAccountMap source) {
            // Result is handed to the base only when present. The enabled flags are read first,
            // because the map parsing below checks them. Both fax lines take their flag from the
            // one shared FaxMapType, so the two lines are always enabled or disabled together at
            // this step.
            if (source == null) { throw new ArgumentNullException("source"); }

            if (source.Result != null) {
                base.Parse(source.Result);
            }

            if (source.AccountMapType != null) {
                m_ChargeSetting.Copy.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.AccountMapType.CopyMapType);
                m_ChargeSetting.Print.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.AccountMapType.PrintMapType);
                m_ChargeSetting.Scan.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.AccountMapType.ScanMapType);
                m_ChargeSetting.FaxLine1.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.AccountMapType.FaxMapType);
                m_ChargeSetting.FaxLine2.Enabled = CommonLibrary.Facade.OAPConvert.ONOFF(source.AccountMapType.FaxMapType);
            }

            if (source.AccountMap != null) {
                // A map is parsed only if its function is enabled and the map is present. An
                // enabled function with no map keeps its previous settings.
                if (m_ChargeSetting.Copy.Enabled && source.AccountMap.CopyMap != null) {
                    m_ChargeSetting.Copy.Parse(source.AccountMap.CopyMap);
                }
                if (m_ChargeSetting.Print.Enabled && source.AccountMap.PrintMap != null) {
                    m_ChargeSetting.Print.Parse(source.AccountMap.PrintMap);
                }
                if (m_ChargeSetting.Scan.Enabled && source.AccountMap.ScanMap != null) {
                    m_ChargeSetting.Scan.Parse(source.AccountMap.ScanMap);
                }
                if (source.AccountMap.FaxMapList != null && source.AccountMap.FaxMapList.FaxMap != null) {
                    if (m_ChargeSetting.FaxLine1.Enabled && source.AccountMap.FaxMapList.FaxMap.Length > 0) {
                        m_ChargeSetting.FaxLine1.Parse(source.AccountMap.FaxMapList.FaxMap[0]);
                    }
                    if (m_ChargeSetting.FaxLine2.Enabled) {
                        if (source.AccountMap.FaxMapList.FaxMap.Length > 1) {
                            m_ChargeSetting.FaxLine2.Parse(source.AccountMap.FaxMapList.FaxMap[1]);
                        }
                        else {
                            m_ChargeSetting.FaxLine2.Enabled = false;
                        }
                    }
                }
            }
        }



        #region PublicProperties
        ///<summary>
        ///課金/認証連携設定の取得および設定
        ///</summary>
        public ChargeSettingInfo ChargeSetting {
            get {
                return m_ChargeSetting;
            }
            set {
                // ToResGetAccountMap and Parse use this value without a null check, so it must be
                // non-null whenever either of them runs.
                m_ChargeSetting = value;
            }
        }
        #endregion PublicProperties

    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;


///<summary>
///課金/認証連携通信時に発生するイベントの情報を提供します
///</summary>
    public class ChargeSettingRequestEventArgs : AuthDevRequestEventArgs {

        #region VariableDeclarations
        ///<summary>
        ///要求です
        ///</summary>
        private ChargeSettingRequest m_Request;

        ///<summary>
        ///応答です
        ///</summary>
        private ChargeSettingResponse m_Response;
        #endregion VariableDeclarations

        ///<summary>
        ///指定された値で ChargeSettingRequestEventArgs オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="ipAddress">IPアドレス</param>
        ///<paramname="macAddress">MACアドレス</param>
        ///<paramname="functionVersion">機能バージョン</param>
        ///<paramname="request">ReqGetAccountMap</param>
        ///<paramname="applicationSettingInfo">認証連携アプリケーション設定情報</param>
        public ChargeSettingRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqGetAccountMap request, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // Wraps the incoming message in a ChargeSettingRequest. The handler fills the new
            // ChargeSettingResponse, which is then turned into a ResGetAccountMap.
            m_Request = new ChargeSettingRequest(request);
            m_Response = new ChargeSettingResponse();
        }

        #region PublicProperties
        ///<summary>
        ///要求を取得します
        ///</summary>
        public ChargeSettingRequest Request {
            get {
                return m_Request;
            }
        }

        ///<summary>
        ///応答を取得します
        ///</summary>
        public ChargeSettingResponse Response {
            get {
                return m_Response;
            }
        }
        #endregion PublicProperties
    }
}   

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {

    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

///<summary>
///課金通知 (特別機能) 通信時に発生するイベントの情報を提供します
///</summary>
    public class SpecialUserChargeNotifyEventArgs : AuthDevRequestEventArgs {

        #region VariableDeclarations
        ///<summary>
        ///要求です
        ///</summary>
        private SpecialUserChargeNotifyRequest m_Request;

        ///<summary>
        ///応答です
        ///</summary>
        private ChargeNotifyResponse m_Response;
        #endregion VariableDeclarations

        ///<summary>
        ///指定された値で SpecialUserChargeNotifyEventArgs オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="ipAddress">IPアドレス</param>
        ///<paramname="macAddress">MACアドレス</param>
        ///<paramname="functionVersion">機能バージョン</param>
        ///<paramname="request">ReqNotifyCounter</param>
        ///<paramname="applicationSettingInfo">認証連携アプリケーション設定情報</param>
        public SpecialUserChargeNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqNotifyCounter request, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // The response is created from the request's user ID, so the request and its User must
            // be non-null here, or a NullReferenceException is thrown while the event args are
            // being built.
            m_Request = new SpecialUserChargeNotifyRequest(request);
            m_Response = new ChargeNotifyResponse(request.User.ID);
        }

        #region PublicProperties
        ///<summary>
        ///要求を取得します
        ///</summary>
        public SpecialUserChargeNotifyRequest Request {
            get {
                return m_Request;
            }
        }

        ///<summary>
        ///応答を取得します
        ///</summary>
        public ChargeNotifyResponse Response {
            get {
                return m_Response;
            }
        }
        #endregion PublicProperties
    }

///<summary>
///課金通知通信時に発生するイベントの情報を提供します
///</summary>
    public class ChargeNotifyEventArgs : AuthDevRequestEventArgs {

        #region VariableDeclarations
        ///<summary>
        ///要求です
        ///</summary>
        private ChargeNotifyRequest m_Request;

        ///<summary>
        ///応答です
        ///</summary>
        private ChargeNotifyResponse m_Response;
        #endregion VariableDeclarations

        ///<summary>
        ///指定された値で ChargeNotifyEventArgs オブジェクトの初期化を行います
        ///</summary>
        ///<paramname="ipAddress">IPアドレス</param>
        ///<paramname="macAddress">MACアドレス</param>
        ///<paramname="functionVersion">機能バージョン</param>
        ///<paramname="request">ReqNotifyCounter</param>
        ///<paramname="applicationSettingInfo">認証連携アプリケーション設定情報</param>
        public ChargeNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqNotifyCounter request, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // Builds the same ChargeNotifyResponse as the special-user variant. Only the wrapper
            // type of the request differs, with the same non-null requirement on request.User.
            m_Request = new ChargeNotifyRequest(request);
            m_Response = new ChargeNotifyResponse(request.User.ID);
        }

        #region PublicProperties
        ///<summary>
        ///要求を取得します
        ///</summary>
        public ChargeNotifyRequest Request {
            get {
                return m_Request;
            }
        }

        ///<summary>
        ///応答を取得します
        ///</summary>
        public ChargeNotifyResponse Response {
            get {
                return m_Response;
            }
        }
        #endregion PublicProperties
    }
}



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {

    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


///<summary>
///原稿サイズに対する課金単価の集合を表すクラスです
///</summary>
    public class ScanDocumentChargeCollection : CollectionBase {

        ///<summary>
        ///ScanDocumentChargeCollection オブジェクトの初期化を行います
        ///</summary>
        public ScanDocumentChargeCollection() {
        }


        ///<summary>
        ///ScanDocumentCharge オブジェクトを追加します
        ///</summary>
        ///<paramname="credit">ScanDocumentCharge オブジェクト</param>
        ///<returns>追加した場所を示すインデックス値</returns>
        public int Add(ScanDocumentCharge credit) {
            // Returns the position that the underlying CollectionBase list assigns, which is the
            // count before the item is added.
            return List.Add(credit);
        }

        
        #region PublicProperties
        ///<summary>
        ///ScanDocumentCharge オブジェクトを取得します
        ///</summary>
        public ScanDocumentCharge this[int documentSizeID] {
            get {
                // The indexer looks items up by document size ID, not by position. It scans in
                // insertion order and returns the first match, or null if there is none. For
                // example, with items whose IDs are 5 and 9, this[1] returns null and this[9]
                // returns the second item. With duplicate IDs, the first one added wins.
                foreach (ScanDocumentCharge charge in this.List) {
                    if (charge.ID == documentSizeID) {
                        return charge;
                    }
                }
                return null;
            }
        }
        #endregion PublicProperties
    }
}
