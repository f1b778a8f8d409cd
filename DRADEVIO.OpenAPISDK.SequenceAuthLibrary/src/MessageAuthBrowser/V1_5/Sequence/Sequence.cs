/*
 * Adapts sequence-library operations to the 1.5 browser message library. Each public method
 * converts the caller's request with a Convert helper, stamps the configured FunctionVersion,
 * sends it through m_Main and folds the returned message status into a sequence StatusInfo via
 * AddErrorInfo. Device-login state is the key in m_Authkey: IsLogin reads it, Login() and Logout()
 * set and clear it, and operations needing an operator key reuse it. When no standing session
 * exists, ChangeAuthenticationSetting and ClearUserProperties open a temporary login around their
 * one request and close it in a finally block.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Sequence
{
    /// <summary>
    /// MessageAuthNSを使用するシーケンスライブラリ
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>オブジェクトが正しく設定されていないことを示すメッセージを表すフィールド</summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>オブジェクトが正しく設定されていないことを示すメッセージを表すフィールド</summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>オブジェクトが正しく設定されていないことを示すメッセージを表すフィールド</summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>オブジェクトが正しく設定されていないことを示すメッセージを表すフィールド</summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>オブジェクトが正しく設定されていないことを示すメッセージを表すフィールド</summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        #region 変数

        /// <summary>MessageAuthの制御クラス</summary>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.MainControlManager m_Main = null;

        /// <summary>機器ログインメッセージ</summary>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin = null;

        /// <summary>認証キー</summary>
        private string m_Authkey = string.Empty;
        #endregion


        #region コンストラクタ
        /// <summary>
        ///  constructor
        /// </summary>
        /// <param name="mainControlManager">MessageAuthの制御クラスのインスタンス</param>
        /// <param name="deviceLoginSetting">ログイン情報</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // An empty key means there is no device session, so every new instance starts with
            // IsLogin false until Login() succeeds.
            m_Authkey = string.Empty;

            // m_Main both sends every message and supplies the DeviceCommunicationSetting from
            // which each request's FunctionVersion is read.
            m_Main = mainControlManager;

            // The login message is built once here and reused by every device login. This covers
            // the standing one from Login() and the temporary ones opened by
            // ChangeAuthenticationSetting and ClearUserProperties. Only its FunctionVersion is
            // refreshed before each send.
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // DeviceLock is copied even when null, and without OperatorInfo no credentials are
            // copied. Missing values are not rejected here; the checks in Login(ref string) decide
            // at the first device login, which throws SDKLibraryInvalidOperationException.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion


        #region メソッド

        #region GetDeviceInfo
        /// <summary>
        /// 機器情報取得通知の発行
        /// </summary>
        /// <param name="deviceInfo">機器情報取得結果</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
                ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo getDeviceInfoReq = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The version is read from m_Main's current settings on every call rather than cached,
            // so a change there takes effect on the next request.
            getDeviceInfoReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo getDeviceInfoRes = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // "1" is the success status here and AddErrorInfo overwrites it only when the message
            // layer reports a failure.
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(getDeviceInfoReq, ref getDeviceInfoRes), ref statusInfo);

            // deviceInfo is replaced only on success. After a failed call, the caller's object is
            // left as it was and only the error status reports the failure.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(getDeviceInfoRes);
            }
            return statusInfo;
        }
        #endregion

        #region Confirm
        /// <summary>
        /// ユーザ画面情報のConfirm
        /// </summary>
        /// <param name="reqConfirm">機器情報取得通知の発行</param>
        /// <param name="resConfirm">Confirm結果</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Confirm(
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
                ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // FunctionVersion is set after conversion, so the value sent is always the one from
            // m_Main's settings.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // As in GetDeviceInfo, resConfirm is assigned only when the request succeeded.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }
        #endregion

        #region ChangeAuthenticationSetting
        /// <summary>
        /// 認証情報変更通知
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">認証情報変更通知要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ChangeAuthenticationSetting(
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // authKey holds only a temporary login's key. It stays null when no temporary login is
            // attempted or when that login fails, and Logout(null) then returns null without
            // contacting the device.
            string authKey = null;
            try
            {
                // A standing session from Login() is reused. Otherwise a device login is opened
                // just for this request, and its key goes into the local authKey, not m_Authkey.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // A failed temporary login has already overwritten TotalStatus, so the change
                // request is skipped and only the login errors are reported.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting appReq = null;
                    appReq = Convert.ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    appReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // The key sent here comes from the standing session when one exists, or else
                    // from the temporary login.
                    appReq.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting appRes = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();
                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(appReq, ref appRes), ref statusInfo);
                }

                return statusInfo;
            }
            finally
            {
                // The finally block runs after success, failure or an exception, including the
                // SDKLibraryInvalidOperationException from the login checks, so the temporary
                // key's logout is always attempted. IsLogin does not change during this method, so
                // this picks the same branch as the check above. Logout errors are appended to the
                // same statusInfo after any from the request.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }
        #endregion

        #region ClearUserProperties
        /// <summary>
        /// ログイン中ユーザ情報の削除
        /// </summary>
        /// <param name="reqClearUserProperties">ログイン中ユーザ情報の削除要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ClearUserProperties(
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties reqClearUserProperties)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            string authKey = null;
            try
            {
                // This uses the same temporary-login pattern as ChangeAuthenticationSetting. A
                // failed login skips the clear request, and the finally block logs the temporary
                // key out.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties appReq = null;
                    appReq = Convert.ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    appReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    // The standing session's key is used when one exists, otherwise the temporary
                    // one.
                    appReq.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties appRes = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();
                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(appReq, ref appRes), ref statusInfo);
                }

                return statusInfo;
            }
            finally
            {
                // This is reached on every exit path, so a temporary session opened above is
                // logged out even if conversion or sending throws.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }
        #endregion

        #region ChangeScreen
        /// <summary>
        /// 操作画面遷移通知
        /// </summary>
        /// <param name="reqChangeScreen">操作画面遷移要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // No device login is involved here: no operator key is attached, and the response
            // object is not read after the call, so only the folded status reaches the caller.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region NotifyAuthenticate
        /// <summary>
        /// ユーザ認証実施有無通知
        /// </summary>
        /// <param name="reqNotifyAuthenticate">ユーザ認証実施有無通知要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo NotifyAuthenticate(
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate appReqExtNotifyAuthenticate = null;
            appReqExtNotifyAuthenticate = Convert.NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            // This has the same shape as ChangeScreen: convert, stamp the version from m_Main,
            // send, and return only the status.
            appReqExtNotifyAuthenticate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate appResExtNotifyAuthenticate = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            
            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(appReqExtNotifyAuthenticate, ref appResExtNotifyAuthenticate), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region UserLogout
        /// <summary>
        /// ユーザログアウト通知
        /// </summary>
        /// <param name="reqUserLogout">ユーザログアウト要求</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo UserLogout(
                            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout reqUserLogout)
        {
            // This sends a user-logout message and does not touch m_Authkey, so a device session
            // opened by Login() stays open.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout appReqExtUserLogout = Convert.UserLogoutParameter.ToReqMessage(reqUserLogout);
            appReqExtUserLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout appResExtUserLogout = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            
            AddErrorInfo(m_Main.AppReqExtUserLogout(appReqExtUserLogout, ref appResExtUserLogout), ref statusInfo);
            
            return statusInfo;
        }
        #endregion

        #region Login
        /// <summary>
        /// 機器ログイン要求
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // An existing session is logged out before a new login. If that logout reports "2",
            // the method returns at once and the old key is kept. Any other outcome clears the key
            // and continues; a non-"1" status other than "2" stays recorded in statusInfo even if
            // the new login then succeeds.
            if (IsLogin == true)
            {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                // Clearing the key before the new login means a failed login leaves IsLogin false
                // instead of pointing at the closed session.
                m_Authkey = string.Empty;
            }

            // Login(ref string) writes m_Authkey only on a "1" status, so after a failure the key
            // stays empty.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region Logout
        /// <summary>
        /// 機器ログアウト要求
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // With no session there is nothing to send, and the call reports success.
            if (IsLogin == false)
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is kept when the device rejects the logout, so IsLogin stays true and a
            // later Logout() sends the same key again.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }
            return statusInfo;
        }
        #endregion

        #region AppReqExtLogin
        /// <summary>
        /// 機器ログイン要求の発行
        /// </summary>
        /// <param name="authKey">authKey</param>
        /// <returns>ステータス情報</returns>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Each check throws instead of returning a status, and they run in this order, so the
            // first missing setting is the one named in the exception. Callers inside a
            // try/finally still reach their finally block.
            if (m_AppReqExtLogin == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared login message is reused across calls, so its version is refreshed from
            // m_Main's settings on every login.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtLoginNS.AppResExtLogin();
            // This returns the message library's own StatusInfo type, which callers fold into the
            // sequence type with AddErrorInfo.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // authKey is written only on a "1" status. On any other status the caller's variable
            // keeps its prior value: null for the temporary logins, empty for Login().
            if (messageStatusInfo.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return messageStatusInfo;
        }
        #endregion

        #region AppReqExtLogout
        /// <summary>
        /// 機器ログアウト要求
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報</returns>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no login took place. The null return is ignored by AddErrorInfo, so
            // callers can pass an unset temporary key without checking it first.
            if (authKey == null)
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtLogoutNS.AppResExtLogout();

            // Unlike the login message, the logout message is built fresh on each call and carries
            // only the key of the session to end.
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }
        #endregion

        #region AddErrorInfo
        /// <summary>
        /// エラー情報の設定
        /// </summary>
        /// <param name="messageStatusInfo">MessageAuthNSのStatusInfo</param>
        /// <param name="sequenceStatusInfo">Sequence</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A null status adds nothing; this is how the null from Logout(null) is absorbed.
            if (messageStatusInfo != null)
            {
                // A "1" status leaves the sequence status unchanged, so folding several results
                // into one StatusInfo keeps the latest non-"1" TotalStatus and the errors of every
                // failure. For example, a failed request with two errors followed by a failed
                // logout with one leaves three entries and the logout's TotalStatus.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The list is created on first need, when the message side has an
                            // error collection, and is appended to on later calls.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }
                            foreach (DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                Object sourceObj = errorInfo;
                                Object destObj = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
                                Convert.CopyValue copyObj = new Convert.CopyValue();
                                // Each message-library error is converted into a new sequence-side
                                // StatusErrorInfo by CopyValue.AToB. An entry for which AToB
                                // returns false is dropped, and a Clone of the converted object is
                                // what gets stored.
                                if (copyObj.AToB(sourceObj, ref destObj))
                                {
                                    DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo temp = ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)destObj).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(temp);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IsLogin

        /// <summary>
        /// ログイン状態プロパティ
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Session state comes from the key alone: empty means logged out, and any other
                // value means logged in.
                if (m_Authkey.Equals(string.Empty))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        #endregion
        #endregion
    }
}
