/*
 * Runs device authentication operations for the browser message interface. It turns sequence-level
 * requests into AppReqExt messages, sends them through the MainControlManager and folds each
 * returned status into a sequence StatusInfo. A session key kept in m_Authkey marks the logged-in
 * state, and only the public Login and Logout change it. ChangeAuthenticationSetting and
 * ClearUserProperties, when no session is open, log in for that one call and log out again in a
 * finally block. Every public method starts its result at TotalStatus "1" and lets AddErrorInfo
 * overwrite it with any other status. Every outgoing message reads FunctionVersion from the
 * manager's current setting at send time.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.MainControlManager;
    /// <summary>
    /// 連続認証処理を行うクラス(MessageAuthBrowser対応）
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region MessageLib Exception EErrorCode

        /// <summary>
        /// The private Login throws these messages, testing in this order: the login request
        /// object, OperatorInfo, UserName, UserPassword, then DeviceLock.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        #endregion

        /// <summary>
        /// MainControlクラスの格納用
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// AppReqExtLoginクラスの格納用(ログイン時の使用)
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// 認証鍵の格納用
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// シーケンスクラス
        /// </summary>
        /// <param name="mainControlManager">メイン制御クラス</param>
        /// <param name="deviceLoginSetting">デバイスログイン設定クラス</param>
        public Sequence(MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // An empty key means no session, and IsLogin compares against exactly this value, so
            // every path that ends a session resets the field to string.Empty.
            m_Authkey = string.Empty;

            m_Main = mainControlManager;
            m_AppReqExtLogin = new AppReqExtLogin();
            // The login request is built once here and reused by every later login, so reassigning
            // DeviceLock or OperatorInfo on the passed setting afterwards does not change it. A
            // null deviceLoginSetting throws at this line.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            //OperatorInfoがnullの場合は設定しない
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // Only the user name and password are copied into a new message-library
                // OperatorInfo. With no OperatorInfo in the setting this stays null, and the first
                // login throws NOT_SET_OPERATOR_INFO.
                m_AppReqExtLogin.OperatorInfo = new MessageAuthBrowser1_1Library.IF.AppReqExtLoginNS.OperatorInfo();

                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        #region 内部メソッド

        /// <summary>
        /// ログイン中かの確認を行う
        /// </summary>
        /// <returns>認証鍵が発行しているかどうかのチェック結果</returns>
        public override bool IsLogin
        {
            get 
            {
                // Any non-empty key counts as logged in; the key is not checked with the device
                // here.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region ExtLogin メソッド

        /// <summary>
        /// ログイン処理
        /// </summary>
        /// <returns>処理結果</returns>
        public override StatusInfo Login()
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // An open session is closed before a new one is opened, so at most one key is held at
            // a time.
            if (IsLogin)
            {
                //ログインしている場合、一度ログアウトする
                AddErrorInfo(Logout(m_Authkey), ref status);

                //エラー時はメソッドを抜ける
                if (status.TotalStatus == "2")
                {
                    // Only a logout status of "2" stops here, leaving m_Authkey unchanged. Any
                    // other non-"1" status still clears the key and goes on to a fresh login, with
                    // the logout's errors kept in status.
                    return status;
                }

                // Cleared before the new login so that, if that login fails, IsLogin reports no
                // session instead of the old key.
                m_Authkey = string.Empty;
            }

            //ログインして、認証鍵を格納する
            AddErrorInfo(Login(ref m_Authkey), ref status);
            // The private Login wrote the new key straight into m_Authkey through the ref
            // argument, and only on a "1" answer. Missing settings surface as thrown exceptions,
            // not as entries in status.
            return status;
        }

        #endregion

        #region ExtLogout メソッド

        /// <summary>
        /// ログアウト処理
        /// </summary>
        /// <returns>処理結果</returns>
        public override StatusInfo Logout()
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // Logging out with no open session sends nothing and is reported as success.
            if (!IsLogin)
            {
                status.TotalStatus = "1";
                return status;
            }

            //ログアウトする
            AddErrorInfo(Logout(m_Authkey), ref status);

            //成功したら認証鍵は空にしておく
            if (status.TotalStatus == "1")
            {
                // After a failed logout the key is kept, so IsLogin stays true and a later Logout
                // or Login retries with the same key.
                m_Authkey = string.Empty;
            }

            return status;
        }
        /// <summary>
        /// ログイン処理
        /// </summary>
        /// <param name="authKey">認証鍵</param>
        /// <exception cref="SDKLibraryNullReferenceException">DeviceLoginSettingがnull場合も発生。</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">認証鍵を取得していない場合に発生。</exception>
        /// <returns>処理結果</returns>
        private MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The checks run in a fixed order and throw instead of returning a status, so the
            // caller learns only the first missing setting.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if(m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // Read at every login, so a FunctionVersion change on the manager applies from the
            // next login.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtLogin appResExtLogin = new AppResExtLogin();

            MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusInfo status = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // The caller's variable is written only on "1". On any other status it keeps its prior
            // value, for example null for the temporary logins in ChangeAuthenticationSetting and
            // ClearUserProperties.
            if (status.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return status;
        }

        #endregion

        #region ExtLogout メソッド

        /// <summary>
        /// ログアウト処理
        /// </summary>
        /// <param name="authKey">認証鍵</param>
        /// <exception cref="SDKLibraryNullReferenceException">取得した戻り値がnull場合も発生。</exception>
        /// <returns>処理結果</returns>
        private MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            //ログインしていない場合は処理をしない
            if (authKey == null)
            {
                // AddErrorInfo ignores a null result. A failed temporary login leaves its key
                // null, so the cleanup logout adds nothing to the status.
                return null;
            }

            AppReqExtLogout request = new AppReqExtLogout();
            AppResExtLogout response = new AppResExtLogout();

            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            request.OperatorInfo = new MessageAuthBrowser1_1Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key identifies the session to close; the response object is passed to the
            // manager but not read here.
            request.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(request, ref response);
        }
        #endregion

        #region GetDeviceInfo メソッド

        /// <summary>
        /// 機器情報を取得する処理
        /// </summary>
        /// <param name="deviceInfo">deviceInfo</param>
        /// <returns>処理結果</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            AppReqExtGetDeviceInfo request = new AppReqExtGetDeviceInfo();
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo response = new AppResExtGetDeviceInfo();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(request, ref response), ref status);

            if (status.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only while the status is still "1"; on failure the
                // caller's variable keeps what it held before the call.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(response);
            }

            return status;
        }

        #endregion

        #region Confirm メソッド

        /// <summary>
        /// 認証設定情報を取得する
        /// </summary>
        /// <param name="reqConfirm">reqConfirm</param>
        /// <param name="resConfirm">resConfirm</param>
        /// <returns>処理結果</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            AppReqExtConfirm request = ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after the conversion, so this value replaces whatever ConfirmParameter may have
            // put in FunctionVersion.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm response = new AppResExtConfirm();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(request, ref response), ref status);

            if (status.TotalStatus.Equals("1"))
            {
                // As with GetDeviceInfo, resConfirm is overwritten only on success.
                resConfirm = ConfirmParameter.ToResSdkIF(response);
            }

            return status;
        }

        #endregion

        #region ChangeAuthenticationSetting

        /// <summary>
        /// 認証設定情報を設定する
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">reqChangeAuthenticationSetting</param>
        /// <returns>処理結果</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";
            // authKey takes the session key when already logged in; otherwise it starts as null and
            // is filled only by the temporary login below.
            string authKey = IsLogin ? m_Authkey : null;

            // The finally block closes a temporary session even when the conversion or the send
            // throws.
            try
            {
                //ログイン状態でかつ認証鍵が取得されたかどうかの判定
                if (!IsLogin)
                {
                    //ログインする
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                // A failed temporary login leaves status non-"1", so the change is skipped and the
                // status carrying the login errors is returned.
                if (status.TotalStatus.Equals("1"))
                {
                    AppReqExtChangeAuthenticationSetting request = null;
                    request = ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new MessageAuthBrowser1_1Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // The key comes from the open session or the temporary login; the caller's
                    // request never supplies it.
                    request.OperatorInfo.AuthKey = authKey;

                    AppResExtChangeAuthenticationSetting response = new AppResExtChangeAuthenticationSetting();

                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(request, ref response), ref status);
                }

                // The return value is taken before the finally block runs its logout.
                return status;
            }
            finally
            {
                //まだログインしていない場合はログアウトする
                if (!IsLogin)
                {
                    // IsLogin is read again here. The temporary login wrote only to the local
                    // authKey, so m_Authkey is still empty and this branch runs whenever the call
                    // began without a session. If that login failed, authKey is still null and
                    // nothing is sent.
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        #endregion

        #region ClearUserProperties

        /// <summary>
        /// ユーザー情報クリア
        /// </summary>
        /// <param name="reqClearUserProperties">reqClearUserProperties</param>
        /// <returns>処理結果</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";
            // Same temporary-session pattern as ChangeAuthenticationSetting: the local key holds
            // m_Authkey when logged in, or the temporary session key otherwise.
            string authKey = IsLogin ? m_Authkey : null;

            // Follows the same temporary-session steps as ChangeAuthenticationSetting: log in only
            // when no session is open, send only while the status is "1", and log out in finally.
            try
            {
                //ログイン状態でかつ認証鍵が取得されたかどうかの判定
                if (!IsLogin)
                {
                    //ログインする
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    AppReqExtClearUserProperties request = null;
                    request = ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new MessageAuthBrowser1_1Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    // The session or temporary key is set after conversion, so the device sees the
                    // key held by this class.
                    request.OperatorInfo.AuthKey = authKey;

                    AppResExtClearUserProperties response = new AppResExtClearUserProperties();

                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(request, ref response), ref status);
                }

                return status;
            }
            finally
            {
                //ログインしていない場合はログアウトする
                if (!IsLogin)
                {
                    // Runs only for a temporary session, since m_Authkey is never set by the local
                    // login.
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        #endregion

        #region ChangeScreen メソッド

        /// <summary>
        /// 認証画面表示を切り替える
        /// </summary>
        /// <param name="reqChangeScreen">reqChangeScreen</param>
        /// <returns>処理結果</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Sends no auth key and needs no session; the response is only filled by the manager
            // and not read.
            AppReqExtChangeScreen request = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen response = new AppResExtChangeScreen();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(request, ref response), ref status);

            return status;
        }

        #endregion

        #region NotifyAuthenticate

        /// <summary>
        /// 認証完了通知API
        /// </summary>
        /// <param name="reqNotifyAuthenticate">reqNotifyAuthenticate</param>
        /// <returns>処理結果</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            AppReqExtNotifyAuthenticate request = null;
            request = NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtNotifyAuthenticate response = new AppResExtNotifyAuthenticate();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // Only the status is kept; no response field reaches the caller.
            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(request, ref response), ref status);

            return status;
        }

        #endregion

        #region UserLogout

        /// <summary>
        /// ユーザーログアウトAPI
        /// </summary>
        /// <param name="reqUserLogout">reqUserLogout</param>
        /// <returns>処理結果</returns>
        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // Works independently of m_Authkey, so IsLogin is unchanged by this call whatever the
            // device answers.
            AppReqExtUserLogout request = UserLogoutParameter.ToReqMessage(reqUserLogout);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtUserLogout response = new AppResExtUserLogout();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtUserLogout(request, ref response), ref status);

            return status;
        }

        #endregion

        #region 内部メソッドのAddErrorInfoメソッド

        /// <summary>
        /// StatuInfo から sequence の StatusInfo にエラー情報を設定する
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo</param>
        /// <param name="sequenceStatusInfo">エラー情報を設定する先の StatusInfo クラス（メソッドから返却）</param>
        private void AddErrorInfo(MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // A status that is not "1" is always copied; its errors are copied only when it
            // carries an error list.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // A "1" from the message never resets the result, while any other status replaces
                // it. For example, "2" followed by "3" leaves "3".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when there are errors to add, so a result that stays
                // "1" keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Message -> sequence へ、ReflectionによるコピーでStatusErrorInfoを移し替え
                foreach(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object messageClass = statusErrorInfo;
                    object sequenceClass = new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry whose AToB copy returns false is dropped without any trace in the
                    // result.
                    if (new MessageAuthBrowser.V1_1.Convert.CopyValue().AToB(messageClass, ref sequenceClass))
                    {
                        SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo wkStatus = (SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceClass;
                        // A clone of the copied entry is stored instead of the copied object
                        // itself.
                        sequenceStatusInfo.ErrorInfoList.Add(wkStatus.Clone());
                    }
                }
            }
        }

        #endregion
    }

}
