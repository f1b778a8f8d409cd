/*
 * Adapts SDK-level authentication calls to the version 1.0 message library. Each public operation
 * converts its request, stamps the function version from the main control manager's communication
 * setting, sends it through MainControlManager, and folds the device status into an SDK StatusInfo
 * through AddErrorInfo. The key in m_Authkey records whether the public Login has succeeded, and
 * IsLogin reads it. ChangeAuthenticationSetting and ClearUserProperties need a key, so when no
 * session exists they log in for that one call and log out again in a finally block. Status "1"
 * counts as success throughout, and output reaches a ref parameter only on that status.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF;
using AppReqExtChangeAuthenticationSettingNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtChangeAuthenticationSettingNS;
using AppReqExtClearUserPropertiesNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtClearUserPropertiesNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtConfirmNS;
using AppReqExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtGetDeviceInfoNS;
using AppReqExtLoginNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtLoginNS;
using AppReqExtLogoutNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtLogoutNS;
using AppReqExtNotifyAuthenticateNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtNotifyAuthenticateNS;
using AppResExtChangeAuthenticationSettingNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtChangeAuthenticationSettingNS;
using AppResExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtChangeScreenNS;
using AppResExtClearUserPropertiesNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtClearUserPropertiesNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtConfirmNS;
using AppResExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtGetDeviceInfoNS;
using AppResExtLoginNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtLoginNS;
using AppResExtLogoutNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtLogoutNS;
using AppResExtNotifyAuthenticateNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtNotifyAuthenticateNS;
using AppResExtUserLogoutNS = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.MainControlManager;
    internal class Sequence : SequenceAuthLibrary.SequenceManager
    {
        // エラーメッセージ
        private const String NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// These messages, with the one above, are thrown by the private Login, one for each part
        /// of the login request it finds missing.
        /// </summary>
        private const String NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const String NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const String NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const String NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        // メインクラス
        private MainControlManager m_Main;
        // パラメータ
        private AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        // 認証情報
        private String m_Authkey;

        public Sequence(MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Empty means no session. IsLogin calls Equals on this field, so it starts as
            // String.Empty rather than null.
            m_Authkey = String.Empty;
            m_Main = mainControlManager;
            // One login request is built here and reused by every login. Only its FunctionVersion
            // is refreshed on each call.
            m_AppReqExtLogin = new AppReqExtLoginNS.AppReqExtLogin();
            // デバイスロック情報
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // オペレーター情報
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // A fresh OperatorInfo is built only when the setting has one. Name and password
                // are copied as given, and the private Login checks them for null before each
                // send.
                m_AppReqExtLogin.OperatorInfo = new MessageAuthBrowser1_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// Sends a request that carries only the function version. deviceInfo is replaced only when
        /// the merged status stays "1", so on failure the caller keeps the value it passed in.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // コマンドテーブルへの引渡しデータ
            AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo input = new AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // コマンドテーブルからのレスポンスデータ
            AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo output = new AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts as success; AddErrorInfo overwrites it only when the device reports a failure.
            ret.TotalStatus = "1";

            // コマンド実行
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(input, ref output), ref ret);
            // 正常に終了した場合、引数宛てに出力結果をセットする
            if (ret.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(output);
            }

            return ret;
        }

        /// <summary>
        /// Same flow as GetDeviceInfo but with a converted request. resConfirm is overwritten only
        /// when the merged status stays "1".
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // コマンドテーブルへの引渡しデータ
            AppReqExtConfirmNS.AppReqExtConfirm input = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // コマンドテーブルからのレスポンスデータ
            AppResExtConfirmNS.AppResExtConfirm output = new AppResExtConfirmNS.AppResExtConfirm();
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // コマンド実行
            AddErrorInfo(m_Main.AppReqExtConfirm(input, ref output), ref ret);
            // 正常に終了した場合、引数宛てに出力結果をセットする
            if (ret.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(output);
            }

            return ret;
        }

        /// <summary>
        /// Needs a key. Example: with no session, the temporary login returns key K with status
        /// "1", the command is sent with K, and the finally block logs K out whether or not the
        /// command succeeded.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo ChangeAuthenticationSetting(IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // Null marks that no temporary key was obtained. For null, the private Logout returns
            // null without contacting the device, and AddErrorInfo ignores a null status.
            String authKey = null;
            try
            {
                // this.Authkey が空文字の場合だけ、ログインする
                if (!IsLogin)
                {
                    // 認可取得
                    AddErrorInfo(this.Login(ref authKey), ref ret);
                } // if(this.Authkey.Equals(String.Empty))

                // A failed temporary login skips the command, so ret carries only the login's
                // status and errors.
                if (ret.TotalStatus.Equals("1"))
                {
                    AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input = null;
                    // コマンドテーブルへの引渡しデータ
                    input = Convert.ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    input.OperatorInfo = new AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // A session from the public Login is reused; otherwise the key from the
                    // temporary login is sent.
                    input.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    // コマンドテーブルからのレスポンスデータ
                    AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting output = new AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();

                    // コマンド実行
                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(input, ref output), ref ret);
                }

                return ret;
            }
            finally
            {
                // IsLogin gives the same answer as before the login, because nothing in the try
                // block changes m_Authkey. This also runs when the private Login throws for a
                // missing setting. authKey is then still null, nothing is sent, and the exception
                // carries on to the caller.
                if (!IsLogin)
                {
                    // 認可解除
                    AddErrorInfo(this.Logout(authKey), ref ret);
                } // if(! this.IsLogin)
            } // try ~ finally
        }

        /// <summary>
        /// Uses the same temporary-login and finally-logout pattern as ChangeAuthenticationSetting,
        /// with a clear-user-properties request built from the SDK input.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo ClearUserProperties(IF.ReqClearUserPropertiesNS.ReqClearUserProperties reqClearUserProperties)
        {
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            String authKey = null;
            try
            {
                // this.Authkey が空文字の場合だけ、ログインする
                if (!IsLogin)
                {
                    // 認可取得
                    AddErrorInfo(this.Login(ref authKey), ref ret);
                } // if(this.Authkey.Equals(String.Empty))

                if (ret.TotalStatus.Equals("1"))
                {
                    AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties input = null;
                    // コマンドテーブルへの引渡しデータ
                    input = Convert.ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    input.OperatorInfo = new AppReqExtClearUserPropertiesNS.OperatorInfo();
                    input.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    // コマンドテーブルからのレスポンスデータ
                    AppResExtClearUserPropertiesNS.AppResExtClearUserProperties output = new AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();

                    // コマンド実行
                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(input, ref output), ref ret);
                }

                return ret;
            }
            finally
            {
                if (!IsLogin)
                {
                    // 認可解除
                    AddErrorInfo(this.Logout(authKey), ref ret);
                } // if(! this.IsLogin)
            } // try ~ finally
        }

        /// <summary>
        /// Needs no session key. Only the status comes back to the caller; the device response in
        /// output is dropped.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // コマンドテーブルへの引渡しデータ
            MessageAuthBrowser1_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen input = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // コマンドテーブルからのレスポンスデータ
            AppResExtChangeScreenNS.AppResExtChangeScreen output = new AppResExtChangeScreenNS.AppResExtChangeScreen();
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // コマンド実行
            AddErrorInfo(m_Main.AppReqExtChangeScreen(input, ref output), ref ret);

            return ret;
        }

        /// <summary>
        /// Like ChangeScreen, this sends the converted request without a key and returns only the
        /// merged status.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo NotifyAuthenticate(IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // コマンドテーブルへの引渡しデータ
            AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate input = null;
            input = Convert.NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // コマンドテーブルからのレスポンスデータ
            AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate output = new AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // コマンド実行
            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(input, ref output), ref ret);

            return ret;
        }

        /// <summary>
        /// Sends the converted request as it is. It neither reads nor clears m_Authkey, so IsLogin
        /// is unaffected.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo UserLogout(IF.ReqUserLogoutNS.ReqUserLogout reqUserLogout)
        {
            // コマンドテーブルへの引渡しデータ
            MessageAuthBrowser1_0Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout input = Convert.UserLogoutParameter.ToReqMessage(reqUserLogout);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // コマンドテーブルからのレスポンスデータ
            AppResExtUserLogoutNS.AppResExtUserLogout output = new AppResExtUserLogoutNS.AppResExtUserLogout();
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // コマンド実行
            AddErrorInfo(m_Main.AppReqExtUserLogout(input, ref output), ref ret);

            return ret;
        }

        /// <summary>
        /// Starts a session and stores its key in m_Authkey. An existing session is logged out
        /// first, so at most one key is held.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo Login()
        {
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // ログイン状態の場合は一旦ログアウトする
            if (IsLogin)
            {
                AddErrorInfo(this.Logout(m_Authkey), ref ret);

                // Only status "2" stops here and keeps the old key. Any other non-"1" status still
                // clears the key and goes on to a new login, with the logout errors already in
                // ret.
                if (ret.TotalStatus == "2")
                {
                    return ret;
                }

                // Cleared before the new login because the private Login leaves its ref argument
                // untouched on failure. Without this, a failed login would keep the key that was
                // just logged out.
                m_Authkey = String.Empty;
            }

            // ログイン処理
            AddErrorInfo(this.Login(ref m_Authkey), ref ret);

            return ret;
        }

        // ログアウト処理
        public override IF.StatusInfoNS.StatusInfo Logout()
        {
            // 戻り値
            SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            ret.TotalStatus = "1";

            // ログアウト状態の場合は何もせずに返す
            if (!IsLogin)
            {
                // With no session, no request is sent and success is returned.
                ret.TotalStatus = "1";
                return ret;
            }

            // ログアウト処理
            AddErrorInfo(this.Logout(m_Authkey), ref ret);

            // The key is kept when logout fails, so IsLogin stays true and a later Logout or Login
            // tries again with the same key.
            if (ret.TotalStatus == "1")
            {
                m_Authkey = String.Empty;
            }

            return ret;
        }

        // 認可取得
        private MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusInfo Login(ref String authKey)
        {
            // The checks run in this order on every call, so the message names the first missing
            // part. These exceptions reach the caller instead of becoming a status.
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

            // Set here so the shared request carries the version configured at call time, not the
            // one at construction.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtLoginNS.AppResExtLogin output = new AppResExtLoginNS.AppResExtLogin();
            MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusInfo ret = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref output);

            // 戻り値
            if (ret.TotalStatus == "1")
            {
                // On any other status authKey is left as it was. A device key of String.Empty
                // would also leave IsLogin false.
                authKey = output.OperatorInfo.AuthKey;
            }

            return ret;
        }

        // 認可解除
        private MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusInfo Logout(System.String authKey)
        {
            // A null key means no session was obtained, and returning null lets AddErrorInfo treat
            // this step as no error. An empty string is not caught here and would be sent.
            if (authKey == null)
            {
                return null;
            }

            // 認可解除
            AppReqExtLogoutNS.AppReqExtLogout input = new AppReqExtLogoutNS.AppReqExtLogout();
            AppResExtLogoutNS.AppResExtLogout output = new AppResExtLogoutNS.AppResExtLogout();

            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            input.OperatorInfo = new AppReqExtLogoutNS.OperatorInfo();
            input.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(input, ref output);
        }

        /// <summary>
        /// Merges a message-library status into the SDK status. Calls accumulate: in
        /// ChangeAuthenticationSetting a failed command and a failed logout both append to one
        /// list, and TotalStatus ends as the last non-"1" status seen.
        /// </summary>
        private void AddErrorInfo(MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Failure is passed on whenever the device status is not "1"; its errors are added
            // only when there is an error list. A null status leaves ret as success.
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageAuthBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object objAddData = statusErrorInfo;
                    object addDatas = new IF.StatusInfoNS.StatusErrorInfo();
                    // Each device error is copied into a new SDK error object. Entries that AToB
                    // reports as not copied are dropped, and copied ones are cloned before being
                    // added. Example: status "2" with three errors of which two copy gives
                    // ret.TotalStatus "2" and two new entries.
                    bool ret = new Convert.CopyValue().AToB(objAddData, ref addDatas);
                    if (ret)
                    {
                        IF.StatusInfoNS.StatusErrorInfo addData = ((IF.StatusInfoNS.StatusErrorInfo)addDatas).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(addData);
                    }
                }

            }
        }

        /// <summary>
        /// True exactly when a key is held. The empty string, not null, is the logged-out value.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                if (!m_Authkey.Equals(String.Empty))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
