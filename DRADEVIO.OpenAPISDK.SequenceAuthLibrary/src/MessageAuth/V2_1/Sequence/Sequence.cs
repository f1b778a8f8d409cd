/*
 * Implements the SequenceManager operations for message authentication 2.1. Each device operation
 * builds an AppReqExt message, converting the SDK request where there is one, and stamps it with
 * the function version from the current device communication settings. It sends the message
 * through MainControlManager and merges the returned status into an SDK StatusInfo whose
 * TotalStatus "1" means success. Session state is the auth key in m_Authkey. The public Login and
 * Logout open and close a session with credentials captured by the constructor, and IsLogin
 * reports whether a session is open. ChangeAuthenticationSetting and ClearUserProperties need an
 * auth key: they use the open session's key, or log in just for that request and log out again in
 * a finally block. GetDeviceInfo and Confirm convert the response back only after success.
 */
using System;


using DRADEVIO.OpenAPISDK.MessageAuth2_1Library;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuth2_1Library.MainControlManager;
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// These are the messages of the SDKLibraryInvalidOperationException thrown by Login(ref
        /// string). The checks run in the order declared here, so only the first missing setting is
        /// reported.
        /// </summary>
        private static readonly string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Sends every request. Its DeviceCommunicationSetting.FunctionVersionSetting is read on
        /// each call, so each request carries the version current at send time.
        /// </summary>
        private MainControlManager m_Main = null;
        /// <summary>
        /// Built once in the constructor and reused for every login; only its FunctionVersion is
        /// rewritten per call.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin = null;
        /// <summary>
        /// Holds the key from the last successful public Login. Empty means logged out. It must
        /// stay non-null because IsLogin calls Equals on it.
        /// </summary>
        private string m_Authkey = null;



        public Sequence(MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            this.m_Main = mainControlManager;
            // Starts logged out, since IsLogin is false for the empty string.
            this.m_Authkey = string.Empty;

            this.m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // Copied without a check. A missing DeviceLock is reported only when a login is
            // attempted, not here.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo, the login request keeps a null OperatorInfo and Login(ref
            // string) later throws with NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                this.m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLoginNS.OperatorInfo();
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        // 2.1.1 GetDeviceInfo

        /// <summary>
        /// Gets the device information.
        /// </summary>
        /// <param name="deviceInfo">deviceInfo</param>
        /// <returns>StatusInfo</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            StatusInfo resSdkIF = new StatusInfo();
            // TotalStatus starts at "1" and AddErrorInfo replaces it only on failure, so a value
            // still at "1" afterwards means the device call succeeded. Every public operation
            // below uses this pattern.
            resSdkIF.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref resSdkIF);

            if (resSdkIF.TotalStatus.Equals("1"))
            {
                // The caller's deviceInfo is replaced only on success. On failure the reference
                // passed in is left as it was.
                deviceInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.DeviceInfoParameter.ToResSdkIF((DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo)resMessage);
            }

            return resSdkIF;
        }

        // 2.1.2 Confirm

        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref resSdkIF);

            if (resSdkIF.TotalStatus.Equals("1"))
            {
                // As in GetDeviceInfo, resConfirm is overwritten only when the call succeeded.
                resConfirm = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.ConfirmParameter.ToResSdkIF((DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm)resMessage);
            }

            return resSdkIF;
        }

        // 2.1.3 ChangeAuthenticationSetting

        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";

            // to use automatically logout. Please set "null" in special case. 
            string key = null;

            // With no session open, this method opens a temporary one for this request alone, and
            // the finally block closes it. IsLogin therefore gives the same answer before and
            // after the call.
            try
            {
                if (!this.IsLogin)
                {
                    // Fills key only on success. If this throws for missing login settings, key is
                    // still null, so the finally block's Logout(null) sends nothing and the
                    // exception propagates.
                    AddErrorInfo(Login(ref key), ref resSdkIF);
                }

                // A failed temporary login skips the request, and resSdkIF already holds the login
                // error.
                if (resSdkIF.TotalStatus.Equals("1"))
                {
                    DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting reqMessage = null;
                    reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();

                    // Gives the same answer as the check above, because the temporary login writes
                    // to key and not to m_Authkey.
                    if (this.IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = key;
                    }

                    DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();

                    AddErrorInfo(this.m_Main.AppReqExtChangeAuthenticationSetting(reqMessage, ref resMessage), ref resSdkIF);
                }

                return resSdkIF;
            }
            finally
            {
                // Runs after success, failure or an exception. If the temporary login never
                // produced a key, nothing is sent. Otherwise a logout is sent and its status is
                // merged into resSdkIF.
                if (!this.IsLogin)
                {
                    AddErrorInfo(Logout(key), ref resSdkIF);
                }
            }
        }

        // 2.1.4 ClearUserProperties

        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";

            string key = null;

            // Uses the same temporary-session pattern as ChangeAuthenticationSetting. It takes the
            // stored key when logged in; otherwise it uses the key from a one-off login that the
            // finally block logs out.
            try
            {
                if (!this.IsLogin)
                {
                    AddErrorInfo(Login(ref key), ref resSdkIF);
                }

                if (resSdkIF.TotalStatus.Equals("1"))
                {
                    DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties reqMessage = null;
                    reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = key;
                    }

                    DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();

                    AddErrorInfo(this.m_Main.AppReqExtClearUserProperties(reqMessage, ref resMessage), ref resSdkIF);
                }

                return resSdkIF;
            }
            finally
            {
                if (!this.IsLogin)
                {
                    AddErrorInfo(Logout(key), ref resSdkIF);
                }
            }
        }

        // 2.1.5 ChangeScreen

        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Unlike the auth-key operations, this request carries no OperatorInfo and needs no
            // login. Only the status is returned.
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref resSdkIF);

            return resSdkIF;
        }

        // 2.1.6 NotifyAuthenticate

        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // Needs no session or auth key, and no response data is passed back.
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate reqMessage = null;
            reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();

            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtNotifyAuthenticate(reqMessage, ref resMessage), ref resSdkIF);

            return resSdkIF;
        }

        // 2.1.7 UserLogout

        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // Sends the device's user-logout message and does not touch m_Authkey or the SDK
            // session.
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout reqMessage = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.UserLogoutParameter.ToReqMessage(reqUserLogout);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout();

            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtUserLogout(reqMessage, ref resMessage), ref resSdkIF);

            return resSdkIF;
        }

        /// <summary>
        /// Log in to the device
        /// </summary>
        /// <returns>StatusInfo</returns>
        public override StatusInfo Login()
        {
            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";

            // An open session is logged out before a new one is requested.
            if (this.IsLogin)
            {
                AddErrorInfo(Logout(this.m_Authkey), ref resSdkIF);

                // Only a status of "2" stops here, keeping the old key so IsLogin stays true. Any
                // other result clears the key and goes on to log in again.
                if (resSdkIF.TotalStatus == "2")
                {
                    return resSdkIF;
                }

                this.m_Authkey = string.Empty;
            }

            // On success the new key is written straight into m_Authkey. On failure the field
            // stays empty, so IsLogin is false. Missing login settings throw from here.
            AddErrorInfo(Login(ref this.m_Authkey), ref resSdkIF);

            return resSdkIF;
        }

        /// <summary>
        /// Log out to the device
        /// </summary>
        /// <returns>StatusInfo</returns>
        public override StatusInfo Logout()
        {
            StatusInfo resSdkIF = new StatusInfo();
            resSdkIF.TotalStatus = "1";

            // With no session there is nothing to send, so success is returned without contacting
            // the device.
            if (!this.IsLogin)
            {
                resSdkIF.TotalStatus = "1";
                return resSdkIF;
            }

            AddErrorInfo(Logout(this.m_Authkey), ref resSdkIF);

            // The key is cleared only when the logout succeeded. After a failure IsLogin stays
            // true and Logout can be called again.
            if (resSdkIF.TotalStatus == "1")
            {
                this.m_Authkey = string.Empty;
            }

            return resSdkIF;
        }

        /// <summary>
        /// Checks the stored login settings and throws for the first one missing, then sends the
        /// login and returns the message-level status. authKey is written only when TotalStatus is
        /// "1", so on failure the caller's variable keeps its value.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            if (this.m_AppReqExtLogin == null)
            {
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

            if (this.m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // Refreshed on every login, so the reused request picks up a changed function version.
            this.m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtLoginNS.AppResExtLogin resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtLoginNS.AppResExtLogin();
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusInfo status = this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref resMessage);

            if (status.TotalStatus == "1")
            {
                authKey = resMessage.OperatorInfo.AuthKey;
            }

            return status;
        }

        /// <summary>
        /// Sends a logout for the given key. A null key sends nothing and returns null, which
        /// AddErrorInfo ignores; the temporary-session callers rely on this when their login
        /// produced no key.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            if (authKey == null)
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtLogoutNS.AppResExtLogout resMessage = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtLogoutNS.AppResExtLogout();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLogoutNS.OperatorInfo();
            reqMessage.OperatorInfo.AuthKey = authKey;

            return this.m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }

        /// <summary>
        /// Merges a message-level status into the SDK status. It does nothing for null or for
        /// success ("1"), and a failure without an error list changes only TotalStatus. A later
        /// failure overwrites the TotalStatus of an earlier one, and the errors from both
        /// accumulate in the list.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // CopyValue.AToB converts each message-level error into a new SDK StatusErrorInfo.
                // Only entries for which AToB returns true are added, as a clone of the converted
                // object. Rejected entries are dropped while TotalStatus still reports the
                // failure.
                foreach (DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
		    CopyValue cv = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert.CopyValue();
		    object from = errorInfo;
		    object to = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
		    if (cv.AToB(from, ref to))
		    {
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo clone = ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)to).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(clone);
		    }
                }
            }
        }

        /// <summary>
        /// True whenever m_Authkey is anything but the empty string. The key itself is never
        /// checked against the device here.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
