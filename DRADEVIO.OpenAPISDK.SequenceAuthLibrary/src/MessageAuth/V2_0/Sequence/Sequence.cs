/*
 * Runs the 2.0 authentication sequence for the SDK. Each public operation turns an SDK request
 * into a message-library request, stamps the function version from the main control manager, sends
 * it through that manager and merges the returned status into an SDK StatusInfo, where TotalStatus
 * "1" means success. Confirm and GetDeviceInfo convert replies back only while that status is
 * still "1". A persistent session is kept as an auth key, which is empty when logged out, set by
 * Login and cleared by Logout. ChangeAuthenticationSetting and ClearUserProperties need a key, so
 * without a persistent session they log in with a temporary key and log out again in a finally
 * block.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Sequence {
    internal class Sequence : SequenceManager {
        #region members
        /// <summary>
        /// The message-layer manager through which every request is sent. Its
        /// DeviceCommunicationSetting also supplies the function version stamped on each request.
        /// </summary>
        private MessageAuth2_0Library.MainControlManager m_Main;
        /// <summary>
        /// Login request built once in the constructor and reused by every login; only its
        /// FunctionVersion is refreshed per call.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Auth key of the persistent session. Empty means not logged in (see IsLogin); it is
        /// replaced by Login and cleared by a successful Logout.
        /// </summary>
        private string m_Authkey;
        #endregion
        /// <summary>
        /// Messages for the SDKLibraryInvalidOperationException thrown by the private Login when a
        /// part of the login settings is missing; each names the setting to fill in.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainControlManager">MainControlManager</param>
        /// <param name="deviceLoginSetting">DeviceLoginSetting</param>
        public Sequence(MessageAuth2_0Library.MainControlManager mainControlManager, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting) {
            // deviceLoginSetting is dereferenced without a null check, so it must be supplied.
            m_Main = mainControlManager;
            m_Authkey = string.Empty;
            m_AppReqExtLogin = new AppReqExtLogin();
            // DeviceLock is copied even when null; the null is only reported when a login is
            // attempted.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo the request keeps none, so the private Login later throws with
            // NOT_SET_OPERATOR_INFO instead of construction failing.
            if (deviceLoginSetting.OperatorInfo != null) {
                // User name and password go into a fresh OperatorInfo now, so logins use the
                // values present at construction.
                m_AppReqExtLogin.OperatorInfo = new OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }

        }

        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo) {
            MessageAuth2_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo input = new MessageAuth2_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Every request in this class carries the current function version read from the
            // manager at call time.
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo output = new MessageAuth2_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();
            // "1" is treated as success throughout. AddErrorInfo only overwrites it when the
            // message layer reports a non-"1" status.
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(input, ref output), ref statusInfo);
            // deviceInfo is overwritten only on success; on failure the caller's object is left as
            // passed in.
            if (statusInfo.TotalStatus.Equals("1")) {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(output);
            }
            return statusInfo;
        }

        /// <summary>
        /// Return the result when session request status is finished.
        /// </summary>
        /// <param name="reqConfirm">ReqConfirm</param>
        /// <param name="resConfirm">ResConfirm</param>
        /// <returns>The result of command.</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm) {
            // ConfirmParameter copies only the mapped members, so FunctionVersion has to be set on
            // the result afterwards.
            MessageAuth2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm input = ConfirmParameter.ToReqMessage(reqConfirm);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm output = new MessageAuth2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(input, ref output), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1")) {
                // As in GetDeviceInfo, resConfirm is replaced only when the merged status is still
                // "1".
                resConfirm = ConfirmParameter.ToResSdkIF(output);
            }
            return statusInfo;
        }

        /// <summary>
        /// Follows the session protocol.
        /// Change authentication settings.
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">ReqChangeAuthenticationSetting</param>
        /// <returns>Error Information</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting) {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Holds the temporary key; it stays null unless the temporary login succeeds.
            string authKey = null;
            try {
                // A temporary login is made only when no persistent session exists.
                if (IsLogin != true) {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // A failed temporary login skips the request, and its status is what gets
                // returned.
                if (statusInfo.TotalStatus.Equals("1")) {
                    MessageAuth2_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input = null;
                    input = ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    input.OperatorInfo = new MessageAuth2_0Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    if (IsLogin) {
                        input.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else {
                        input.OperatorInfo.AuthKey = authKey;
                    }
                    MessageAuth2_0Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting output = 
                        new MessageAuth2_0Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();
                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(input, ref output), ref statusInfo);
                }
                return statusInfo;
            }
            finally {
                // Runs even if conversion or the request throws, so a temporary session is closed.
                // If the temporary login failed, authKey is still null, Logout returns null and
                // AddErrorInfo adds nothing. A logout failure is merged into the same statusInfo.
                if (IsLogin != true) {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Resets user properties.
        /// </summary>
        /// <param name="reqClearUserProperties">ReqClearUserProperties</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties) {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Same temporary-session pattern as ChangeAuthenticationSetting: log in only without a
            // persistent session, send with whichever key applies, log out in finally.
            string authKey = null;
            try {
                if (IsLogin != true) {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1")) {
                    MessageAuth2_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties input = null;
                    input = ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    input.OperatorInfo = new MessageAuth2_0Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    if (IsLogin) {
                        input.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else {
                        input.OperatorInfo.AuthKey = authKey;
                    }
                    MessageAuth2_0Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties output =
                        new MessageAuth2_0Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();
                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(input, ref output), ref statusInfo);
                }
                return statusInfo;
            }
            finally {
                if (IsLogin != true) {
                    // With a null authKey (failed or thrown temporary login) no logout is sent.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Changes the screen.
        /// </summary>
        /// <param name="reqChangeScreen">ReqChangeScreen</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen) {
            // Needs no auth key and returns only the status; the reply in output is not converted
            // back.
            MessageAuth2_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen input = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen output = new MessageAuth2_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(input, ref output), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// Notifies the authentication information.
        /// </summary>
        /// <param name="reqNotifyAuthenticate">ReqNotifyAuthenticate</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate) {
            // Same one-shot pattern as ChangeScreen: convert, stamp the version, send, merge the
            // status.
            MessageAuth2_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate input = null;
            input = NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate output =
                new MessageAuth2_0Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(input, ref output), ref statusInfo);
            return statusInfo;
        }
        /// <summary>
        /// Logs out the specified user from the authorized control device.
        /// </summary>
        /// <param name="reqUserLogout">ReqUserLogout</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout) {
            MessageAuth2_0Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout input = null;
            // No session handling here; the user to log out comes entirely from reqUserLogout
            // through UserLogoutParameter.
            input = UserLogoutParameter.ToReqMessage(reqUserLogout);
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout output =
                new MessageAuth2_0Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtUserLogout(input, ref output), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// Replaces any existing session. Only a logout status of "2" aborts, keeping the old key.
        /// Any other result clears the key before logging in anew.
        /// </summary>
        public override StatusInfo Login() {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            if (IsLogin == true) {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                if (statusInfo.TotalStatus == "2") {
                    return statusInfo;
                }
                m_Authkey = string.Empty;
            }
            // m_Authkey is written only when the device login returns "1"; otherwise it stays
            // empty and IsLogin reports false.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);
            return statusInfo;
        }

        public override StatusInfo Logout() {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // With no session nothing is sent, and success is reported.
            if (IsLogin != true) {
                statusInfo.TotalStatus = "1";
                //The return value is Success because Control object is not effected. 
                return statusInfo;
            }
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is cleared only on a successful logout, so after a failure IsLogin stays
            // true and a later Logout can retry.
            if (statusInfo.TotalStatus == "1") {
                m_Authkey = string.Empty;
            }
            return statusInfo;
        }
        /// <summary>
        /// Checks the stored login request from the outside in, so each missing part raises its own
        /// message instead of a NullReferenceException. Then it sends the login. The new key is
        /// written to authKey only on status "1", so callers can test for null or empty afterwards.
        /// </summary>
        private MessageAuth2_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey) {
            if (m_AppReqExtLogin == null) {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null) {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null) {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null) {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null) {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The function version is stamped on the shared request on every call, because the
            // setting may change between logins.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageAuth2_0Library.IF.AppResExtLoginNS.AppResExtLogin output = new MessageAuth2_0Library.IF.AppResExtLoginNS.AppResExtLogin();
            MessageAuth2_0Library.IF.StatusInfoNS.StatusInfo statusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref output);
            if (statusInfo.TotalStatus == "1") {
                // The reply's OperatorInfo is read only on success.
                authKey = output.OperatorInfo.AuthKey;
            }
            return statusInfo;
        }

        private MessageAuth2_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey) {
            // A null key means there is no session to close. The null result is ignored by
            // AddErrorInfo, so callers can pass a key from a failed login without a check.
            if (authKey == null) {
                return null;
            }
            MessageAuth2_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout input = new MessageAuth2_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageAuth2_0Library.IF.AppResExtLogoutNS.AppResExtLogout output = new MessageAuth2_0Library.IF.AppResExtLogoutNS.AppResExtLogout();
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            input.OperatorInfo = new MessageAuth2_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            input.OperatorInfo.AuthKey = authKey;
            // Returns the message-layer status unchanged for the caller to merge.
            return m_Main.AppReqExtLogout(input, ref output);
        }

        /// <summary>
        /// Merges a message-layer status into the sequence-layer status. A failure status without
        /// an error list still sets the sequence status; it only adds no errors.
        /// </summary>
        private void AddErrorInfo(MessageAuth2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo) {
            // A null status or "1" leaves the sequence status untouched. Otherwise the failing
            // status overwrites TotalStatus, so after several merges the last failure wins; for
            // example, a failed request followed by a failed logout reports the logout's status.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1") {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null) {
                    return;
                }
                // The error list is created lazily, and errors from successive merges accumulate
                // in it.
                if (sequenceStatusInfo.ErrorInfoList == null) {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageAuth2_0Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo) {
                    object input = errorInfo;
                    object output = new IF.StatusInfoNS.StatusErrorInfo();
                    // Each message error is copied field by field into a new SDK error, and only
                    // copies for which AToB returns true are kept.
                    if (new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert.CopyValue().AToB(input, ref output)) {
                        // The clone, not the copy object itself, is stored in the list.
                        IF.StatusInfoNS.StatusErrorInfo clone =((IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(clone);
                    }
                }
            }
        }
        #region property
        /// <summary>
        /// login status
        /// </summary>
        public override bool IsLogin {
            get {
                // Login state is derived purely from the key: any non-empty m_Authkey counts as
                // logged in.
                if (!m_Authkey.Equals(string.Empty)) {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
