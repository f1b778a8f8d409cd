/*
 * Implements the SequenceManager operations on top of the 3.6 message layer. Each operation turns
 * an SDK request into a message request, stamps the configured function version on it, sends it
 * through the MainControlManager and folds the returned status into an SDK StatusInfo. Login state
 * is the single field m_Authkey: a non-empty key stands for a session opened by the public Login
 * and kept until the public Logout clears it. ChangeAuthenticationSetting and ClearUserProperties
 * need a key, so when no session is open they log in with a local key, use it, and log out again
 * in a finally block. The login request is built once in the constructor and reused by every
 * login, and all statuses are merged through AddErrorInfo, which only ever moves TotalStatus away
 * from "1".
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuth3_6Library.MainControlManager;
    using IF = DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF;

    /// <summary>
    /// シーケンスクラスです。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        // ------------ Public Method ------------ 
        /// <summary>
        /// コンストラクタです。
        /// MainControlManagerクラスのGenerateMainControlManager関数から実行してください。
        /// </summary>
        /// <param name="mainControlManager">メインコントロールマネージャークラスのインスタンス</param>
        /// <param name="deviceLoginSetting">デバイスログイン設定</param>
        public Sequence(MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {

            // m_Main is used for every device exchange and for reading the function version, so
            // every other method depends on it being set here.
            this.m_Main = mainControlManager;
            // An empty key means no session is open. IsLogin tests exactly this, and only the
            // public Login and Logout change the key.
            this.m_Authkey = string.Empty;

            // The login request is built once and kept; each later login reuses this same object
            // and only refreshes its FunctionVersion before sending.
            this.m_AppReqExtLogin = new IF.AppReqExtLoginNS.AppReqExtLogin();

            // deviceLoginSetting must not be null because DeviceLock is read from it
            // unconditionally; a null DeviceLock is accepted here and rejected only when a login
            // is attempted.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // When the setting has no OperatorInfo, this constructor builds none, and Login(ref
            // string) throws with NOT_SET_OPERATOR_INFO if the request's OperatorInfo is still
            // null.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                this.m_AppReqExtLogin.OperatorInfo = new IF.AppReqExtLoginNS.OperatorInfo();

                // User name and password are copied as they are, null included; a null value is
                // rejected only by the checks in Login(ref string).
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>処理ステータス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {

            // Device information is requested with no login step and no operator key, whatever the
            // login state.
            IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Every request in this class takes the function version from the current
            // communication settings, read on each call rather than stored.
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // Status "1" means success. It stays "1" unless AddErrorInfo copies a failing device
            // status over it.
            statusInfo.TotalStatus = "1";

            // The manager's status is merged into statusInfo, and the response object is passed by
            // ref for the manager to fill or replace.
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            // On any status other than "1", the caller's deviceInfo is left as it was, so callers
            // must check TotalStatus before using it.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// ユーザ認証
        /// </summary>
        /// <param name="reqConfirm">要求</param>
        /// <param name="resConfirm">応答</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {

            // The SDK request is converted first, and then the function version is stamped on the
            // result, replacing whatever value the converted object held.
            IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new IF.AppResExtConfirmNS.AppResExtConfirm();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // As in GetDeviceInfo, resConfirm is replaced only on success and otherwise keeps the
            // caller's value.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }


        /// <summary>
        /// 機器認証条件追加・更新・削除通知
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ChangeAuthenticationSetting(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // authKey holds a key for this call only. It stays null unless a temporary login
            // succeeds, and Logout(string) ignores null, so the finally block sends no logout when
            // no temporary session was opened.
            string authKey = null;

            // Worked case: with no session open, a login returning "2" sets statusInfo to "2" and
            // the change request is skipped. authKey then stays null, so the finally block calls
            // Logout(null), which returns null and adds nothing. If Login(ref string) throws for a
            // missing setting, the same finally block runs with authKey still null.
            try
            {
                // ログインチェック
                if (!IsLogin)
                {
                    // 機器認証条件追加・更新・削除通知処理(見えない自動ログインを含む)
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }

                // 機器認証条件追加・更新・削除通知処理
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting appReqExtChangeAuthenticationSetting = null;
                    appReqExtChangeAuthenticationSetting = Convert.ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    appReqExtChangeAuthenticationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A new operator block is always attached. It carries the session key when a
                    // session is open and the key from the temporary login otherwise.
                    appReqExtChangeAuthenticationSetting.OperatorInfo = new IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // IsLogin has the same value as at the check above, because the temporary
                    // login writes only the local authKey and never m_Authkey.
                    if (IsLogin)
                    {
                        appReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting appResExtChangeAuthenticationSetting = new IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();

                    AddErrorInfo(this.m_Main.AppReqExtChangeAuthenticationSetting(appReqExtChangeAuthenticationSetting, ref appResExtChangeAuthenticationSetting), ref statusInfo);
                }

                return statusInfo;
            }
            // どのような場合も行うクリアの処理はここに定義します
            finally
            {
                // Only a temporary session is closed here, and a session opened by the public
                // Login stays open. Errors from this logout are merged into statusInfo on top of
                // the change request's own result.
                if (!IsLogin)
                {
                    // 機器ログアウト処理(見えない自動ログインの後利用者ID認証失敗等で出口までたどり着かなかった場合)
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="reqClearUserProperties">要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ClearUserProperties(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties reqClearUserProperties)
        {
            // Follows the same pattern as ChangeAuthenticationSetting: log in temporarily when no
            // session is open, send the request with the matching key, and log out the temporary
            // key in the finally block.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            string authKey = null;

            try
            {
                // ログインチェック
                if (!IsLogin)
                {
                    // 初期化処理(見えない自動ログインを含む)
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }

                // 初期化処理
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties appReqExtClearUserProperties = null;
                    appReqExtClearUserProperties = Convert.ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    appReqExtClearUserProperties.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtClearUserProperties.OperatorInfo = new IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtClearUserProperties.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtClearUserProperties.OperatorInfo.AuthKey = authKey;
                    }

                    IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties appResExtClearUserProperties = new IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();

                    AddErrorInfo(this.m_Main.AppReqExtClearUserProperties(appReqExtClearUserProperties, ref appResExtClearUserProperties), ref statusInfo);
                }

                return statusInfo;
            }
            // どのような場合も行うクリアの処理はここに定義します
            finally
            {
                // The finally block logs out only a key obtained by this call; when the temporary
                // login did not succeed, authKey is null and nothing is merged.
                if (!IsLogin)
                {
                    // 機器ログアウト処理(見えない自動ログインの後利用者ID認証失敗等で出口までたどり着かなかった場合)
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 画面遷移要求
        /// </summary>
        /// <param name="reqChangeScreen">要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // This class adds no operator key to the screen-change request and opens no temporary
            // session, whatever the login state.
            IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// 認証番号通知
        /// </summary>
        /// <param name="reqNotifyAuthenticate">要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo NotifyAuthenticate(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // NotifyAuthenticate follows the ChangeScreen shape: convert, stamp the function
            // version, send, and merge the status, with no login step.
            IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate appReqExtNotifyAuthenticate = null;
            appReqExtNotifyAuthenticate = Convert.NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            appReqExtNotifyAuthenticate.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate appResExtNotifyAuthenticate = new IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtNotifyAuthenticate(appReqExtNotifyAuthenticate, ref appResExtNotifyAuthenticate), ref statusInfo);


            return statusInfo;
        }

        /// <summary>
        /// ユーザログアウト通知
        /// </summary>
        /// <param name="reqUserLogout">要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo UserLogout(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout reqUserLogout)
        {
            // UserLogout only sends the user-logout message. It never touches m_Authkey, so
            // IsLogin is unchanged afterwards.
            IF.AppReqExtUserLogoutNS.AppReqExtUserLogout appReqExtUserLogout = Convert.UserLogoutParameter.ToReqMessage(reqUserLogout);
            appReqExtUserLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            IF.AppResExtUserLogoutNS.AppResExtUserLogout appResExtUserLogout = new IF.AppResExtUserLogoutNS.AppResExtUserLogout();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtUserLogout(appReqExtUserLogout, ref appResExtUserLogout), ref statusInfo);

            return statusInfo;
        }


        /// <summary>
        /// ログインします。
        /// </summary>
        /// <returns>ステータス情報です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // ログインチェック
            if (IsLogin)
            {
                // ログアウトする
                AddErrorInfo(this.Logout(this.m_Authkey), ref statusInfo);

                // 認証キーをクリアする
                if (statusInfo.TotalStatus == "2")
                {
                    // A logout status of "2" stops here: the key is kept, so IsLogin stays true
                    // and no new login is sent.
                    return statusInfo;
                }
                // Any other logout status, including failures other than "2", clears the key
                // before logging in again.
                this.m_Authkey = string.Empty;
            }

            // The new key is written straight into m_Authkey, and only on a "1" login status.
            // AddErrorInfo never resets TotalStatus to "1", so a failing logout status remains in
            // the result. For example, if logout returns "3", TotalStatus becomes "3" and the key
            // is cleared; the login then returns "1" and sets a new key, yet the method still
            // returns "3".
            AddErrorInfo(this.Login(ref this.m_Authkey), ref statusInfo);

            return statusInfo;
        }


        /// <summary>
        /// ログアウトします。
        /// </summary>
        /// <returns>ステータス情報です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // ログインチェック
            if (!IsLogin)
            {
                // ログアウトしているので、ログアウト処理は行わない
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            // m_Authkey is non-empty here, so Logout(string) always sends a request.
            AddErrorInfo(this.Logout(this.m_Authkey), ref statusInfo);

            // 認証キーをクリアする
            if (statusInfo.TotalStatus == "1")
            {
                // The key is cleared only on "1". After a failed logout IsLogin stays true, and
                // later calls keep using the same key.
                this.m_Authkey = string.Empty;
            }

            return statusInfo;
        }

        // ------------ Private Method ------------ 
        /// <summary>
        /// ログインします。
        /// </summary>
        /// <param name="authKey">認証キーです。</param>
        /// <returns>ステータス情報です。</returns>
        private IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // ログイン前チェック処理
            // userID,passwordをnull以外でログインしてください
            if (this.m_AppReqExtLogin == null)
            {
                // Each missing login setting throws SDKLibraryInvalidOperationException before any
                // message is sent. The checks run in the order login request, operator info, user
                // name, password, device lock, and the first missing value is the one reported.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (this.m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (this.m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (this.m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            // DeviceLock is checked last, so a setting that lacks both a user name and a device
            // lock reports only the user name.
            if (this.m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // ファンクションバージョンの設定
            this.m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new IF.AppResExtLoginNS.AppResExtLogin();
            // The message-layer status is returned as it is, and callers merge it through
            // AddErrorInfo.
            IF.StatusInfoNS.StatusInfo statusInfo = this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref appResExtLogin);
            // authKey is overwritten only on status "1". On any other status it keeps its previous
            // value, which is null for the temporary logins and the empty key for the public
            // Login.
            if (statusInfo.TotalStatus == "1")
            {
                // 認証キーの上書き
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return statusInfo;
        }

        /// <summary>
        /// ログアウトします。
        /// </summary>
        /// <param name="authKey">認証キーです。</param>
        /// <returns>ステータス情報です。</returns>
        private IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no session was opened, so no request is sent; AddErrorInfo ignores
            // the null result.
            if (authKey == null)
            {
                return null;
            }

            IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppResExtLogoutNS.AppResExtLogout();

            appReqExtLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            appReqExtLogout.OperatorInfo = new IF.AppReqExtLogoutNS.OperatorInfo();
            // The key to close is carried in the operator block; m_Authkey is neither read nor
            // changed here.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            return this.m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// ステータス情報を変換します（コピー）。
        /// </summary>
        /// <param name="messageStatusInfo">変換前ステータス情報</param>
        /// <param name="sequenceStatusInfo">変換後ステータス情報</param>
        private void AddErrorInfo(IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A failing device status is always copied; its error entries are copied only when it
            // has an error list.
            if (messageStatusInfo != null)
            {
                // A "1" status is ignored entirely, so merging never turns a failure back into
                // success. After several failing merges, TotalStatus holds the last failing
                // status, while the error entries of all of them are kept.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The target list is created only when the source status actually has
                            // an entry collection to copy from.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }

                            // エラー情報のコピー
                            foreach (IF.StatusInfoNS.StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object input = info;
                                object result = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
                                // CopyValue.AToB maps each entry into the SDK entry type; an entry
                                // for which AToB returns false is skipped without adding any
                                // error.
                                if (new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().AToB(input, ref result))
                                {
                                    DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)result).Clone();

                                    sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ログイン状態
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Logged in means only that m_Authkey differs from the empty string; the key is
                // not checked against the device.
                if (!this.m_Authkey.Equals(string.Empty))
                {
                    return true;
                }

                return false;
            }
        }

        // ------------ Private Field ------------ 
        /// <summary>
        /// メインコントロールマネージャー
        /// </summary>
        MainControlManager m_Main;

        /// <summary>
        /// ログインの要求
        /// </summary>
        IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// 認証キー
        /// </summary>
        string m_Authkey;

        #region 固定値
        // 固定パラメータ
        const string NOT_SET_DEVICE_LOGIN_SETTING
            = "DeviceCommunicationSetting.DeviceLoginSetting is not set."
            + " Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// These texts are the exception messages thrown by Login(ref string), one for each missing
        /// login setting.
        /// </summary>
        const string NOT_SET_OPERATOR_INFO
            = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set."
            + " Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter"
            + " and call InitDeviceCommunicationSetting method.";

        const string NOT_SET_USER_NAME
            = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. "
            + "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter"
            + " and call InitDeviceCommunicationSetting method.";

        const string NOT_SET_USER_PASSWORD
            = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. "
            + "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter"
            + " and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// As with the other messages, the caller is told to set the value and call
        /// InitDeviceCommunicationSetting again.
        /// </summary>
        const string NOT_SET_DEVICE_LOCK   
            = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. "
            + "Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter"
            + " and call InitDeviceCommunicationSetting method.";
        #endregion
    }
}
