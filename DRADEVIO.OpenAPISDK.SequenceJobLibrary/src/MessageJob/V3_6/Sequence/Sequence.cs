/*
 * Turns SequenceJob requests into MessageJob 3.6 calls on MainControlManager and folds each call's
 * status back into a SequenceJob StatusInfo. Each request method follows the same path. It
 * converts the input with a Convert parameter class, sets FunctionVersion from the main's
 * settings, calls the main, and merges the returned status through AddErrorInfo. It converts the
 * response only when the total status is still "1". The only session state is m_Authkey, which
 * Login, Logout and IsLogin share. CreateLogFile, GetLogFile and NotifyGetLogFile use the session
 * opened by Login when there is one; otherwise each logs in for that single request and logs out
 * again in a finally block.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using StatusInfoNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
using DeviceInfoNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using ReqConfirmNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using ResConfirmNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using ReqCreateLogFileNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using ReqGetLogFileNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using ResGetLogFileNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using ReqNotifyGetLogFileNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using Common = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Sequence
{
    internal class Sequence : SequenceManager
    {
        #region //エラーメッセージ//

        /// <summary>
        /// These texts are the messages of the SDKLibraryInvalidOperationException thrown by the
        /// private Login. That method checks the settings in this same order and reports only the
        /// first one that is missing.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";	// DeviceCommunicationSetting.DeviceLoginSettingが未設定
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";	// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfoが未設定
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";	// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserNameが未設定
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";	// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPasswordが未設定
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";	// DeviceCommunicationSetting.DeviceLoginSetting.DeviceLockが未設定

        #endregion
        /// <summary>Main</summary>
        private MessageJob3_6Library.MainControlManager m_Main = null;

        /// <summary>AppReqExtLogin</summary>
        private AppReqExtLogin m_AppReqExtLogin = null;

        /// <summary>認証キー</summary>
        private string m_Authkey = null;

        /// <summary>
        /// コンストラクタ（情報設定）
        /// </summary>
        /// <param name="mainControlManager">MessageジョブのMainControlManager</param>
        /// <param name="deviceLoginSetting">装置ログイン設定</param>
        public Sequence(MessageJob3_6Library.MainControlManager mainControlManager, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            // string.Empty means not logged in for IsLogin. The field must not be null, because
            // IsLogin calls Equals on it.
            m_Authkey = string.Empty;

            // The login request is built once from the settings and reused by every login. Its
            // FunctionVersion is filled in at each login, so a later change to the setting is
            // picked up.
            m_AppReqExtLogin = new AppReqExtLogin();
            // DeviceLock is copied even when it is null; that null is only reported when a login
            // is attempted.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // Without OperatorInfo in the settings the request carries none. The constructor still
            // succeeds, and the first login throws with NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new MessageJob3_6Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// 装置情報取得 - AutoGetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Device information is requested without any login or auth key.
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();

            // FunctionVersionの設定
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            // The result starts as success ("1"). AddErrorInfo overwrites it only when the device
            // call reports another total status.
            statusInfo.TotalStatus = "1";

            // 装置情報取得メソッドを呼び出す
            MessageJob3_6Library.IF.StatusInfoNS.StatusInfo status = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(status, ref statusInfo);

            // deviceInfo is replaced only on success. On failure the caller's instance is left as
            // it was passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return statusInfo;
        }

        /// <summary>
        /// ユーザー認証 - AutoConfirm
        /// </summary>
        /// <param name="reqConfirm">ユーザー認証IF入力引数 ReqConfirm型</param>
        /// <param name="resConfirm">ユーザー認証IF返り値パラメータ ResConfirm型　ref修飾子</param>
        /// <returns>StatusInfo型　IF戻り値</returns>
        public override StatusInfoNS.StatusInfo Confirm(ReqConfirmNS.ReqConfirm reqConfirm, ref ResConfirmNS.ResConfirm resConfirm)
        {
            // AppReqExtConfirmに変換
            AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // FunctionVersionの設定
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // ユーザー認証メソッドを呼び出す
            MessageJob3_6Library.IF.StatusInfoNS.StatusInfo status = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(status, ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only when the confirm call succeeded; otherwise the
                // caller's object is unchanged.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return statusInfo;
        }

        /// <summary>
        /// ログファイル作成 - AutoCreateLogFile
        /// </summary>
        /// <param name="reqCreateLogFile">ReqCreateLogFile</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo CreateLogFile(ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        {
            // ステータス
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // authKey holds only a temporary session's key. It stays null unless this call logs in
            // successfully, and that null later turns the cleanup logout into a no-op.
            string authKey = null;

            try
            {
                // With no session opened by Login(), a temporary session is opened just for this
                // request.
                if (IsLogin == false)
                {
                    // ログイン処理
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // The request is skipped when the temporary login failed, so the result carries
                // the login error and nothing else.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtCreateLogFileに変換
                    AppReqExtCreateLogFile appReqExtCreateLogFile = Convert.CreateLogFileParameter.ToReqMessage(reqCreateLogFile);

                    // FunctionVersionの設定
                    appReqExtCreateLogFile.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // ユーザー認証情報
                    appReqExtCreateLogFile.OperatorInfo = new MessageJob3_6Library.IF.AppReqExtCreateLogFileNS.OperatorInfo();
                    // A session opened with Login() takes precedence; otherwise the temporary key
                    // from above is sent.
                    appReqExtCreateLogFile.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    AppResExtCreateLogFile appResExtCreateLogFile = new AppResExtCreateLogFile();

                    // ログファイル作成メソッドを呼び出す
                    AddErrorInfo(m_Main.AppReqExtCreateLogFile(appReqExtCreateLogFile, ref appResExtCreateLogFile), ref statusInfo);
                }
                // The return expression is evaluated before the finally block runs. The finally
                // block also runs when the private Login throws for a missing setting.
                return statusInfo;
            }
            finally
            {
                // IsLogin is read again. The body never changes m_Authkey, so this matches the
                // check above: only a temporary session is closed here, and a Login() session
                // stays open. For example, if the temporary login returns key K, the request uses
                // K and K is then logged out. If that login failed, authKey is still null, Logout
                // returns null, and AddErrorInfo ignores it.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// ログファイル取得 - AutoGetLogFile
        /// </summary>
        /// <param name="reqGetLogFile">ReqGetLogFile</param>
        /// <param name="resGetLogFile">ResGetLogFile</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo GetLogFile(ReqGetLogFileNS.ReqGetLogFile reqGetLogFile, ref ResGetLogFileNS.ResGetLogFile resGetLogFile)
        {
            // ステータス
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Null until a temporary login succeeds, as in CreateLogFile.
            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    // ログイン処理
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // Both the conversion and the device call are skipped after a failed temporary
                // login.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtGetLogFileに変換
                    AppReqExtGetLogFile appReqExtGetLogFile = Convert.GetLogFileParameter.ToReqMessage(reqGetLogFile);

                    // FunctionVersionの設定
                    appReqExtGetLogFile.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // ユーザー認証情報
                    appReqExtGetLogFile.OperatorInfo = new MessageJob3_6Library.IF.AppReqExtGetLogFileNS.OperatorInfo();
                    appReqExtGetLogFile.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    AppResExtGetLogFile appResExtGetLogFile = new AppResExtGetLogFile();

                    // ログファイル取得メソッドを呼び出す
                    AddErrorInfo(m_Main.AppReqExtGetLogFile(appReqExtGetLogFile, ref appResExtGetLogFile), ref statusInfo);

                    // The response is converted only if the login and the request both succeeded.
                    // Otherwise resGetLogFile keeps whatever the caller passed in.
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        resGetLogFile = Convert.GetLogFileParameter.ToResSdkIF(appResExtGetLogFile);
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes only the temporary session opened above, and only when one was actually
                // opened.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// ログファイル取得完了通知 - AutoNotifyGetLogFile
        /// </summary>
        /// <param name="reqNotifyGetLogFile">ReqNotifyGetLogFile</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo NotifyGetLogFile(ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            // ステータス
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Null until a temporary login succeeds, as in CreateLogFile.
            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    // ログイン処理
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // The notification is sent only after a successful temporary login, or within an
                // existing session.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtNotifyGetLogFileに変換
                    AppReqExtNotifyGetLogFile appReqExtNotifyGetLogFile = Convert.NotifyGetLogFileParameter.ToReqMessage(reqNotifyGetLogFile);

                    // FunctionVersionの設定
                    appReqExtNotifyGetLogFile.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // ユーザー認証情報
                    appReqExtNotifyGetLogFile.OperatorInfo = new MessageJob3_6Library.IF.AppReqExtNotifyGetLogFileNS.OperatorInfo();
                    appReqExtNotifyGetLogFile.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    AppResExtNotifyGetLogFile appResExtNotifyGetLogFile = new AppResExtNotifyGetLogFile();

                    // ログファイル取得完了通知メソッドを呼び出す
                    AddErrorInfo(m_Main.AppReqExtNotifyGetLogFile(appReqExtNotifyGetLogFile, ref appResExtNotifyGetLogFile), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes only the temporary session opened above, and only when one was actually
                // opened.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 装置ログイン - AutoLogin
        /// </summary>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo Login()
        {
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            // Login() always starts a fresh session. An existing one is logged out first, and its
            // errors stay in the returned status.
            statusInfo.TotalStatus = "1";

            // 装置ログイン済みかどうかの判定
            if (IsLogin == true)
            {
                // 装置ログイン済み
                // ログアウト処理実行
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);

                // Only "2" ends the call here. Any other non-"1" total status from the logout
                // still goes on to clear the key and log in again, with the logout error kept in
                // the result.
                if (statusInfo.TotalStatus == "2")
                {
                    // ログアウトに失敗した場合は、終了する。
                    return statusInfo;
                }

                // ログアウトに成功した場合は、再度ログインする。
                m_Authkey = string.Empty;
            }

            // 装置未ログイン or 再ログイン
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            // On success m_Authkey holds the new key, so IsLogin turns true. On failure it stays
            // string.Empty.
            return statusInfo;
        }

        /// <summary>
        /// 装置ログアウト - AutoLogout
        /// </summary>
        /// <returns>StatusInfo</returns>
        public override StatusInfoNS.StatusInfo Logout()
        {
            StatusInfoNS.StatusInfo statusInfo = new StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // 装置ログイン済みかどうかの判定
            if (!IsLogin)
            {
                // Not being logged in counts as success, and no device call is made.
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            // 装置ログイン済み
            // ログアウト処理実行
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);

            // The key is cleared only when the logout succeeded. After a failure IsLogin stays
            // true, and a later Logout retries with the same key.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return statusInfo;
        }

        #region 内部メソッド

        /// <summary>
        /// Loginメソッド呼出
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>StatusInfo</returns>
        private MessageJob3_6Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // ログイン設定が無い場合
            if (m_AppReqExtLogin == null)
            {
                // The checks throw before any device call, so an incomplete login request is never
                // sent.
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            // ユーザー認証情報が無い場合
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            // アカウント名が無い場合
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            // アカウントパスワードが無い場合
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            // デバイスロックが無い場合
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // FunctionVersionの設定
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The response's OperatorInfo.AuthKey is read only after a successful call.
            AppResExtLogin appResExtLogin = new AppResExtLogin();

            // 装置ログインメソッドを呼び出す
            MessageJob3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // authKey is written only on success. On failure the caller's variable keeps its
            // previous value: null for the temporary logins, and string.Empty for Login().
            if (messageStatusInfo.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            return messageStatusInfo;
        }

        /// <summary>
        /// Logoutメソッド呼出
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>StatusInfo</returns>
        private MessageJob3_6Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no session was opened. Returning null makes AddErrorInfo leave the
            // status unchanged.
            if (authKey == null)
            {
                return null;
            }

            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            AppResExtLogout appResExtLogout = new AppResExtLogout();

            // FunctionVersionの設定
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageJob3_6Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The session identified by this key is the one closed; the settings' user name and
            // password are not sent.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // 装置ログアウトメソッドを呼び出す
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// エラー情報の追加
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報SDKインスタンス</param>
        /// <param name="sequenceStatusInfo">ステータス情報Sequenceインスタンス</param>
        private void AddErrorInfo(MessageJob3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A failed status always changes the result; its error list is copied when present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                //ステータス情報を上書きする
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // TotalStatus is already overwritten at this point, so a failure without an error
                // list still reports its status.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // Errors from several calls collect in the same list. For example, a failed
                // request is followed by the errors of a failed cleanup logout.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageJob3_6Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object srcObj = messageStatusErrorInfo;
                    object desObj = new StatusInfoNS.StatusErrorInfo();

                    // Each entry is copied into a new SequenceJob StatusErrorInfo by
                    // CopyValue.AToB. Entries for which AToB returns false are left out of the
                    // result.
                    if (new Convert.CopyValue().AToB(srcObj, ref desObj))
                    {
                        // The copied entry is cloned, and that clone is the object added to the
                        // list.
                        StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo = ((StatusInfoNS.StatusErrorInfo)desObj).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ログイン状態取得プロパティ
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Logged in means that m_Authkey holds any non-empty text. Login and Logout change
                // that state only through the results of the device calls.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
