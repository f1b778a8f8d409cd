/*
 * Drives the 3.5 authentication message library for the sequence layer: each public operation
 * converts its request with a Convert class, stamps the current FunctionVersion, sends it through
 * MainControlManager and folds the returned status into a sequence-library StatusInfo via
 * AddErrorInfo. The stored authentication key is the only login state: the public Login sets it,
 * Logout clears it, and IsLogin tests it for non-empty. ChangeAuthenticationSetting and
 * ClearUserProperties need a key, so without a session they log in for that one call and log out
 * in a finally block. Login settings are captured by the constructor but checked only when a login
 * is sent.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;

using DRADEVIO.OpenAPISDK.MessageAuth3_5Library;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuth3_5Library.MainControlManager;
    /// <summary>
    /// Implements the SequenceManager operations against MainControlManager; one instance holds at
    /// most one stored login key at a time.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Messages for the SDKLibraryInvalidOperationException thrown by the private Login when
        /// the matching login setting is null.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Sends every request and supplies DeviceCommunicationSetting, which is read again on each
        /// call to get the FunctionVersion.
        /// </summary>
        private MainControlManager m_Main;
        /// <summary>
        /// Login request built once in the constructor and resent by every login; only its
        /// FunctionVersion is updated before each send.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Key of the persistent session, where empty means no session. Temporary keys used by
        /// ChangeAuthenticationSetting and ClearUserProperties are kept in locals and never stored
        /// here.
        /// </summary>
        private string m_Authkey;

        public Sequence(MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            // Starts with no session, so IsLogin is false until the public Login succeeds.
            m_Authkey = string.Empty;

            // deviceLoginSetting must not be null, since DeviceLock is read from it without a
            // check; OperatorInfo is copied only when present.
            m_AppReqExtLogin = new AppReqExtLogin();
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // The user name and password are copied into a fresh message-library OperatorInfo,
                // so reassigning them on deviceLoginSetting later does not reach the login
                // request.
                m_AppReqExtLogin.OperatorInfo = new MessageAuth3_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }

        }

        /// <summary>
        /// Acquire the device information.
        /// </summary>
        /// <param name="deviceInfo">Device information.</param>
        /// <returns>Status information</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // The version is read on each call, so a change to FunctionVersionSetting applies to
            // the next request.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            StatusInfo resultStatus = new StatusInfo();
            resultStatus.TotalStatus = "1";

            // The status starts as "1" and is only overwritten by AddErrorInfo when the device
            // call reports a status other than "1".
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref resultStatus);

            if (resultStatus.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success; on failure the caller's reference is
                // left as it was.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return resultStatus;
        }

        /// <summary>
        /// An Authentication request to the device.
        /// </summary>
        /// <param name="reqConfirm">
        /// Authentication information request.
        /// </param>
        /// <param name="resConfirm">Authentication information response.</param>
        /// <returns>Status information</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Unlike GetDeviceInfo, the request body comes from the caller through
            // ConfirmParameter; only FunctionVersion is added here, and no authentication key.
            AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            

            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();
            StatusInfo resultStatus = new StatusInfo();
            resultStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref resultStatus);

            if (resultStatus.TotalStatus.Equals("1"))
            {
                // As in GetDeviceInfo, resConfirm keeps its incoming value when the call fails.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return resultStatus;
        }

        /// <summary>
        /// Change the authentication of the user configured on the device.
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">Authentication set change request</param>
        /// <returns>Status information</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // Holds the key of a temporary session; it stays null unless the temporary login
            // succeeds, and Logout(null) sends nothing, so a failed or skipped login leads to no
            // logout call.
            string authKey = null;

            try
            {
                // A temporary login happens only when no persistent session exists; the private
                // Login may throw when login settings are missing, and the finally block still
                // runs with authKey null.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                // A failed temporary login sets a status other than "1", so the change request is
                // skipped and only the login errors are returned.
                if (status.TotalStatus.Equals("1"))
                {
                    AppReqExtChangeAuthenticationSetting appReqExtChangeAuthenticationSetting = null;

                    appReqExtChangeAuthenticationSetting = Convert.ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    appReqExtChangeAuthenticationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtChangeAuthenticationSetting.OperatorInfo = new MessageAuth3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // IsLogin is tested again because the key source depends on it: the stored key
                    // for a persistent session, otherwise the temporary one.
                    if (IsLogin)
                    {
                        appReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtChangeAuthenticationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    AppResExtChangeAuthenticationSetting appResExtChangeAuthenticationSetting = new AppResExtChangeAuthenticationSetting();
                    // Errors from this call are appended to any already in status; the response
                    // object itself is not used.
                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(appReqExtChangeAuthenticationSetting, ref appResExtChangeAuthenticationSetting), ref status);
                }

                return status;
            }
            finally
            {
                // Runs on normal return and on exceptions; when a persistent session exists
                // nothing is logged out, so that session survives.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }

        }

        /// <summary>
        /// Clear the user properties on the device.
        /// </summary>
        /// <param name="reqClearUserProperties">Clear user properties request</param>
        /// <returns>Status information</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            string authKey = null;

            try
            {
                // Same temporary-session pattern as ChangeAuthenticationSetting: log in only
                // without a persistent session, send with whichever key applies, and log out in
                // finally.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    AppReqExtClearUserProperties appReqExtClearUserProperties = null;

                    appReqExtClearUserProperties = Convert.ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    appReqExtClearUserProperties.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtClearUserProperties.OperatorInfo = new MessageAuth3_5Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtClearUserProperties.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtClearUserProperties.OperatorInfo.AuthKey = authKey;
                    }

                    AppResExtClearUserProperties appResExtClearUserProperties = new AppResExtClearUserProperties();
                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(appReqExtClearUserProperties, ref appResExtClearUserProperties), ref status);
                }

                return status;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// Request the device to change the screen.
        /// </summary>
        /// <param name="reqChangeScreen">Change screen request</param>
        /// <returns>Status information</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Sent without an authentication key; only the status is returned and the response
            // object is dropped.
            AppReqExtChangeScreen appReqEctChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqEctChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();
            StatusInfo resultStatus = new StatusInfo();
            resultStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqEctChangeScreen, ref appResExtChangeScreen), ref resultStatus);

            return resultStatus;
        }

        /// <summary>
        /// Send an authentication notification to the device.
        /// </summary>
        /// <param name="reqNotifyAuthenticate">Authentication notification request</param>
        /// <returns>Status information</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            AppReqExtNotifyAuthenticate appReqExtNotifyAuthenticate = null;

            // Like ChangeScreen, no login is required and no response data reaches the caller.
            appReqExtNotifyAuthenticate = Convert.NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            appReqExtNotifyAuthenticate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtNotifyAuthenticate appResExtNotifyAuthenticate = new AppResExtNotifyAuthenticate();
            StatusInfo resultStatus = new StatusInfo();
            resultStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(appReqExtNotifyAuthenticate, ref appResExtNotifyAuthenticate), ref resultStatus);

            return resultStatus;
        }

        /// <summary>
        /// Request the device to log out the user.
        /// </summary>
        /// <param name="reqUserLogout">User logout request</param>
        /// <returns>Status information</returns>
        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // This is a device-side user logout request built from reqUserLogout; it does not
            // touch the stored key, which only the public Logout clears.
            AppReqExtUserLogout appReqExtUserLogout = Convert.UserLogoutParameter.ToReqMessage(reqUserLogout);
            appReqExtUserLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtUserLogout appResExtUserLogout = new AppResExtUserLogout();
            StatusInfo resultStatus = new StatusInfo();
            resultStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtUserLogout(appReqExtUserLogout, ref appResExtUserLogout), ref resultStatus);

            return resultStatus;
        }

        /// <summary>
        /// Login.
        /// </summary>
        /// <returns>Status information</returns>
        public override StatusInfo Login()
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";
            
            // With a session already open, its key is logged out first and cleared before a new
            // login is sent.
            if (this.IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref status);
                // Only a TotalStatus of exactly "2" stops here, keeping the old key; any other
                // value other than "1" falls through, clears the key and still tries a new login,
                // and that value stays in status unless the login itself fails.
                if (status.TotalStatus == "2")
                {
                    return status;
                }

                m_Authkey = string.Empty;
            }
            
            // Writes straight into m_Authkey, but only on success; on failure the key stays empty,
            // so IsLogin is false afterwards.
            AddErrorInfo(Login(ref m_Authkey), ref status);

            return status;
        }

        /// <summary>
        /// Logout.
        /// </summary>
        /// <returns>Status information</returns>
        public override StatusInfo Logout()
        {
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";
            // Without a session this returns success without contacting the device.
            if (!IsLogin)
            {
                status.TotalStatus = "1";
                return status;
            }

            AddErrorInfo(Logout(m_Authkey), ref status);

            // The key is cleared only when the device logout succeeds, so after a failure IsLogin
            // stays true and a later Logout retries with the same key.
            if (status.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return status;
        }

        /// <summary>
        /// Create a login request and send it to the device.
        /// </summary>
        /// <param name="authKey">Out parameter that stores the authentication key</param>
        /// <returns>Status information</returns>
        private MessageAuth3_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The checks run in this order and throw instead of returning a status, so callers get
            // a SDKLibraryInvalidOperationException for the first null setting; empty strings
            // pass.
            if ( m_AppReqExtLogin == null )
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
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

            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtLogin appResExtLogin = new AppResExtLogin();

            // The message-library status is returned as is; callers convert it with AddErrorInfo.
            MessageAuth3_5Library.IF.StatusInfoNS.StatusInfo resultStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // authKey is written only on success; on failure the caller's variable keeps its
            // previous value, which is null or empty in every caller here.
            if (resultStatus.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return resultStatus;

        }


        /// <summary>
        /// Create a logout request and send it to the device.
        /// </summary>
        /// <param name="authKey">An authentication key</param>
        /// <returns>Status information</returns>
        private MessageAuth3_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key returns null instead of a status, which AddErrorInfo ignores; this is
            // what lets the finally blocks call Logout unconditionally after a failed temporary
            // login.
            if (authKey == null)
            {
                return null;
            }

            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            AppResExtLogout appResExtLogout = new AppResExtLogout();

            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageAuth3_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // Only the key identifies the session to end; the response object is not read.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }


        /// <summary>
        /// Convert status information of the message layer status information to the status information of the sequence library format.
        /// </summary>
        /// <param name="messageStatusInfo">Message layer status information</param>
        /// <param name="sequenceStatusInfo">Sequence library format status information</param>
        private void AddErrorInfo(MessageAuth3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // A null or "1" status changes nothing, so a success never clears earlier errors; any
            // other status overwrites TotalStatus, so the value from the last failing call wins.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // A status can fail without details, in which case only TotalStatus is carried
                // over.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created lazily, so a StatusInfo that never saw an error keeps a null
                // ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // Entries build up across calls: in ChangeAuthenticationSetting a failed change
                // followed by a failed temporary logout leaves the logout's TotalStatus and the
                // errors of both calls.
                foreach (MessageAuth3_5Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoIn in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object objectA = statusErrorInfoIn;
                    object objectB = new StatusErrorInfo();
                    // Each entry is converted member by member through CopyValue.AToB; entries it
                    // reports as not converted are left out, and a clone of each converted one is
                    // appended after earlier entries.
                    if (new Convert.CopyValue().AToB((object)objectA, ref objectB))
                    {
                        StatusErrorInfo statusErrorInfo = ((StatusErrorInfo)objectB).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Reflects only the stored key, which the public Login sets and the public Logout clears;
        /// temporary sessions never change it.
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
