/*
 * Carries out version 1.0 authentication operations against the device through a
 * MainControlManager and reports every outcome as an SDK StatusInfo. The session state lives
 * entirely in m_Authkey: a non-empty key means IsLogin is true. The public Login and Logout
 * methods open and close that stored session. ChangeAuthenticationSetting and ClearUserProperties
 * reuse the stored key when one exists. Otherwise they log in with a temporary key, send the
 * request, and always log out again in a finally block. Each public operation starts from
 * TotalStatus "1" and folds the status of every device call into it through AddErrorInfo. It
 * converts a device reply into SDK form only if the status is still "1".
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AppReqExtLoginNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Sequence
{
    /// <summary>
    /// GetDeviceInfo and Confirm never log in. Only the two setting operations and the public Login
    /// and Logout send login or logout requests.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Every device request goes out through this object. Its DeviceCommunicationSetting also
        /// supplies the FunctionVersion stamped onto each request.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth1_0Library.MainControlManager m_Main;
        /// <summary>
        /// The login request is built once in the constructor from DeviceLoginSetting and reused by
        /// every login. Only FunctionVersion is rewritten on each call.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// AuthKey
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// 機能:コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">デバイス制御クラス</param>
        /// <param name="deviceLoginSetting">デバイスノログ設定</param>
        public Sequence(MessageAuth1_0Library.MainControlManager mainControlManager, SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            this.m_Main = mainControlManager;
            // Starting empty makes IsLogin false until a public Login succeeds. IsLogin calls
            // Equals on this field, so it is kept as a string rather than null.
            this.m_Authkey = string.Empty;

            //ログイン情報を作成
            m_AppReqExtLogin = new AppReqExtLogin();
            // Values are copied without checks here. A missing DeviceLock or operator field only
            // surfaces later, when the private Login throws.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo in the settings, the login request has none, and any later
            // login attempt throws before contacting the device.
            if (null != deviceLoginSetting.OperatorInfo)
            {
                m_AppReqExtLogin.OperatorInfo = new OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }



        #region 共通メソッド

        /// <summary>
        /// 機能:エラー情報を格納する
        /// </summary>
        /// <param name="errorInfo">エラー情報</param>
        /// <param name="statusInfo">ステータス情報</param>
        private void AddErrorInfo(MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A null device status adds nothing, which is how the null returned by Logout(null) is
            // absorbed.
            if (null != errorInfo)
            {
                // "1" counts as success and leaves the combined status untouched. Any other value
                // overwrites TotalStatus, so the last failing call decides it. Example: login
                // returns "1", the request returns "2" and logout returns "1"; the result stays
                // "2" because the successful logout is skipped.
                if (errorInfo.TotalStatus != "1")
                {
                    statusInfo.TotalStatus = errorInfo.TotalStatus;
                    if (null != errorInfo.ErrorInfoList
                        && null != errorInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // The list is created only when first needed, so errors from several
                        // calls, such as a failed request and its cleanup logout, collect in one
                        // list.
                        if (null == statusInfo.ErrorInfoList)
                        {
                            statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                        }
                        foreach (MessageAuth1_0Library.IF.StatusInfoNS.StatusErrorInfo value in errorInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            object resInput = value;
                            object resOutput = new IF.StatusInfoNS.StatusErrorInfo();
                            SequenceAuthLibrary.MessageAuth.V1_0.Convert.CopyValue cv = new SequenceAuthLibrary.MessageAuth.V1_0.Convert.CopyValue();
                            // AToB maps one device error entry onto the SDK error type. An entry
                            // whose conversion returns false is left out, while TotalStatus still
                            // records the failure.
                            bool convertRet = cv.AToB(resInput, ref resOutput);
                            if (convertRet == true)
                            {
                                // The entry added to the list is the result of Clone rather than
                                // the resOutput object itself.
                                IF.StatusInfoNS.StatusErrorInfo result = ((IF.StatusInfoNS.StatusErrorInfo)resOutput).Clone();
                                statusInfo.ErrorInfoList.Add(result);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 機能:ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>操作の実行結果</returns>
        private MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            //ログイン情報
            if (null == m_AppReqExtLogin)
            {
                // Login checks each required setting in turn and throws
                // SDKLibraryInvalidOperationException before any device traffic. Missing settings
                // therefore reach the caller as an exception, not as a status value.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }
            if (null == m_AppReqExtLogin.OperatorInfo)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }
            // Only null is rejected, so an empty user name or password passes these checks and is
            // sent to the device.
            if (null == m_AppReqExtLogin.OperatorInfo.UserName)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }
            if (null == m_AppReqExtLogin.OperatorInfo.UserPassword)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }
            if (null == m_AppReqExtLogin.DeviceLock)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // FunctionVersion is read on every login, so a changed version setting applies from
            // the next request onward.
            m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //型変換を行わず、直接セットする
            MessageAuth1_0Library.IF.AppResExtLoginNS.AppResExtLogin resAppResExtLogin = new MessageAuth1_0Library.IF.AppResExtLoginNS.AppResExtLogin();
            // The login request is sent as is, without a conversion table, and the device reply
            // fills resAppResExtLogin through the ref argument.
            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo status = this.m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resAppResExtLogin);

            // The caller's key is written only on success. On failure it keeps its prior value:
            // null for the temporary-session callers, and empty for the public Login.
            if (status.TotalStatus == "1")
            {
                // If the device reports success with an empty AuthKey, the stored key stays empty
                // and IsLogin remains false.
                authKey = resAppResExtLogin.OperatorInfo.AuthKey;
            }

                        
            return status;
        }

        /// <summary>
        /// 機能:ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>操作の実行結果</returns>
        private MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no login took place, for example when a temporary login failed or
            // threw. Nothing is sent, and the null result is ignored by AddErrorInfo.
            if (null == authKey)
            {
                return null;
            }

            MessageAuth1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqAppReqExtLogout = new MessageAuth1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageAuth1_0Library.IF.AppResExtLogoutNS.AppResExtLogout resAppResExtLogout = new MessageAuth1_0Library.IF.AppResExtLogoutNS.AppResExtLogout();

            reqAppReqExtLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqAppReqExtLogout.OperatorInfo = new MessageAuth1_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // A logout request carries only the function version and the key being closed.
            reqAppReqExtLogout.OperatorInfo.AuthKey = authKey;

            // The device status is returned unconverted, and the caller merges it through
            // AddErrorInfo.
            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo status = this.m_Main.AppReqExtLogout(reqAppReqExtLogout, ref resAppResExtLogout);


            return status;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 機能:デバイス情報の取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The combined status starts as success, and AddErrorInfo can only replace it with a
            // failing value.
            statusInfo.TotalStatus = "1";


            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo errStatusInfo = null;

            //要求情報
            MessageAuth1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqAppReqExtGetDeviceInfo
                = new MessageAuth1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            MessageAuth1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resAppResExtGetDeviceInfo
                = new MessageAuth1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            //型変換を行わずにそのまま入れる
            reqAppReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // No login is needed: the request carries only FunctionVersion and goes straight to
            // the device.
            errStatusInfo = this.m_Main.AppReqExtGetDeviceInfo(reqAppReqExtGetDeviceInfo, ref resAppResExtGetDeviceInfo);
            AddErrorInfo(errStatusInfo, ref statusInfo);

            // On failure the caller's deviceInfo is left untouched, and only the returned status
            // reports the error.
            if (statusInfo.TotalStatus == "1")
            {
                // DeviceInfoParameter turns the device reply into the SDK DeviceInfo, replacing
                // the object the caller passed in.
                deviceInfo = new SequenceAuthLibrary.MessageAuth.V1_0.Convert.DeviceInfoParameter().ToResSdkIF(resAppResExtGetDeviceInfo);
            }

            return statusInfo;
        }
        /// <summary>
        /// 機能:本人認証の実行
        /// </summary>
        /// <param name="reqConfirm">本人認証要求パラメーター</param>
        /// <param name="resConfirm">本人認証応答パラメーター</param>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Confirm(
            SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";


            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo errStatusInfo = null;

            // One converter instance handles both the outgoing request and the returned reply.
            SequenceAuthLibrary.MessageAuth.V1_0.Convert.ConfirmParameter cp = new SequenceAuthLibrary.MessageAuth.V1_0.Convert.ConfirmParameter();

            //要求情報
            MessageAuth1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqAppReqExtConfirm
                = cp.ToReqMessage(reqConfirm);
            MessageAuth1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm resAppResExtConfirm
                = new MessageAuth1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // FunctionVersion is set after conversion, so the configured version always overrides
            // whatever the conversion produced.
            reqAppReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errStatusInfo = this.m_Main.AppReqExtConfirm(reqAppReqExtConfirm, ref resAppResExtConfirm);

            AddErrorInfo(errStatusInfo, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                // resConfirm is replaced only when the device call succeeded.
                resConfirm = cp.ToResSdkIF(resAppResExtConfirm);
            }

                        
            return statusInfo;
        }
        /// <summary>
        /// 機能:認証設定の変更
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">認証設定変更要求</param>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ChangeAuthenticationSetting(SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo errStatusInfo = null;

            // A null authKey marks that no temporary session has been opened yet. The finally
            // block relies on this to decide whether a logout is needed.
            string authKey = null;
            try
            {
                // With a stored session the existing key is used. Otherwise a temporary login
                // runs, and its failure status or exception stops the request below.
                if (false == this.IsLogin)
                {
                    //未ログインの場合は、ログイン処理を実施
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }

                // If the temporary login failed, the request is skipped. The finally block still
                // runs, but Logout(null) sends nothing.
                if (statusInfo.TotalStatus == "1")
                {
                    //ログイン成功
                    SequenceAuthLibrary.MessageAuth.V1_0.Convert.ChangeAuthenticationSettingParameter cp = new SequenceAuthLibrary.MessageAuth.V1_0.Convert.ChangeAuthenticationSettingParameter();

                    //要求情報
                    MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting reqAppReqExtChangeAuthenticationSetting = cp.ToReqMessage(reqChangeAuthenticationSetting);
                    MessageAuth1_0Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting resAppResExtChangeAuthenticationSetting = new MessageAuth1_0Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();

                    //認証キー
                    reqAppReqExtChangeAuthenticationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqAppReqExtChangeAuthenticationSetting.OperatorInfo = new MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();

                    //認証キーをメモリもしくは、取得した値をセットする。
                    if (true == this.IsLogin)
                    {
                        reqAppReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    // The device status for the settings change is merged with the login status
                    // already gathered.
                    errStatusInfo = this.m_Main.AppReqExtChangeAuthenticationSetting(reqAppReqExtChangeAuthenticationSetting, ref resAppResExtChangeAuthenticationSetting);
                    AddErrorInfo(errStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //今からログイン、今からログアウトの場合はログアウト処理を呼び出し、セッションを破棄する。
                if (false == this.IsLogin)
                {
                    // The temporary session is closed even when the request failed or threw.
                    // Errors from this logout join the same status, so a failed logout can turn an
                    // otherwise "1" result into a failure.
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }


            return statusInfo;
        }

        /// <summary>
        /// 機能:ユーザープロパティの削除
        /// </summary>
        /// <param name="reqClearUserProperties">ユーザープロパティ削除要求パラメーター</param>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo ClearUserProperties(SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties reqClearUserProperties)
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";


            MessageAuth1_0Library.IF.StatusInfoNS.StatusInfo errStatusInfo = null;

            // As in ChangeAuthenticationSetting, null means no temporary session exists, and a
            // stored session is never logged out here.
            string authKey = null;
            try
            {
                if (false == this.IsLogin)
                {
                    //未ログインの場合は、ログイン処理を実施
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }

                // The request is sent only after a successful temporary login, or when a stored
                // session already exists.
                if (statusInfo.TotalStatus == "1")
                {
                    //ログイン成功
                    SequenceAuthLibrary.MessageAuth.V1_0.Convert.ClearUserPropertiesParameter cp = new SequenceAuthLibrary.MessageAuth.V1_0.Convert.ClearUserPropertiesParameter();

                    //要求情報
                    MessageAuth1_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties reqAppReqExtChangeAuthenticationSetting = cp.ToReqMessage(reqClearUserProperties);
                    // The local names reuse ChangeAuthenticationSetting wording, but these objects
                    // are the ClearUserProperties request and response.
                    MessageAuth1_0Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties resAppResExtChangeAuthenticationSetting = new MessageAuth1_0Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();

                    //認証キー
                    reqAppReqExtChangeAuthenticationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // The new OperatorInfo receives whichever key is current: the stored session
                    // key or the temporary one.
                    reqAppReqExtChangeAuthenticationSetting.OperatorInfo = new MessageAuth1_0Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    //認証キーをメモリもしくは、取得した値をセットする。
                    if (true == this.IsLogin)
                    {
                        reqAppReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = authKey;
                    }



                    // The device status for clearing user properties is merged into the same
                    // combined status.
                    errStatusInfo = this.m_Main.AppReqExtClearUserProperties(reqAppReqExtChangeAuthenticationSetting, ref resAppResExtChangeAuthenticationSetting);
                    AddErrorInfo(errStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //今からログイン、今からログアウトの場合はログアウト処理を呼び出し、セッションを破棄する。
                if (false == this.IsLogin)
                {

                    // The temporary session is always closed here, and a null key from a failed
                    // login makes this a no-op.
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// 機能:ログイン
        /// </summary>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            //デバイスへのログイン中の場合、はじめにログアウトを行う。
            if (true == this.IsLogin)
            {
                // Logging in again while a session is open first closes the old session with its
                // stored key.
                AddErrorInfo(this.Logout(this.m_Authkey),ref statusInfo);
                // Only "2" stops the re-login, and it keeps m_Authkey so IsLogin stays true. Any
                // other failing value goes on to clear the key and log in, and the returned status
                // keeps that value even if the new login succeeds.
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                this.m_Authkey = string.Empty;
            }
                        
            // Passing the field by ref stores the new key directly on success, which flips IsLogin
            // to true.
            AddErrorInfo(this.Login(ref this.m_Authkey), ref statusInfo);

            return statusInfo;
        }
        /// <summary>
        /// 機能:ログアウト
        /// </summary>
        /// <returns>操作の実行結果</returns>
        public override SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            //ステータス情報
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";


            // With no stored session, nothing is sent to the device and success is reported.
            if (false == this.IsLogin)
            {
                //既にログアウト済みの場合、正常終了とする。
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            AddErrorInfo(this.Logout(this.m_Authkey), ref statusInfo);
            // The key is cleared only on success. After a failed logout IsLogin stays true, and a
            // retry sends the same key.
            if (statusInfo.TotalStatus == "1")
            {
                this.m_Authkey = string.Empty;
            }

            return statusInfo;
        }


        #endregion

        #region プロパティ
        /// <summary>
        /// 機能:デバイスへのログイン状態を返す
        /// </summary>
        public override bool IsLogin
        {
            // Login state is derived only from the key: any non-empty value counts as logged in.
            get
            {
                if (false == this.m_Authkey.Equals(String.Empty))
                {
                    return true;
                }
                return false;
            }
        }

        #endregion
    }
}
