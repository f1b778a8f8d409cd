/*
 * Runs MessageAuth 2.5 device operations for the SDK layer. Each public method converts its SDK
 * request with a Convert parameter class, stamps it with the function version from the main
 * control manager's current communication setting, sends it through MainControlManager, and merges
 * the message status into an SDK StatusInfo with AddErrorInfo. A status starts as "1" and changes
 * only when a reply reports another value, so "1" means success throughout. Session state is only
 * m_Authkey: a non-empty key means IsLogin, Login sets it and a successful Logout clears it.
 * ChangeAuthenticationSetting and ClearUserProperties need a key; without a session they log in
 * for that call alone and log out in a finally block.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using MessageStatusInfo = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusInfo;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.MainControlManager;
    /// <summary>
    /// This is the Sequence class of MessageAuth 2.5.
    /// </summary>
    class Sequence : SequenceManager
    {
        #region Constant

        /// <summary>
        /// This is the error message of system.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// This is the error message of system.
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// This is the error message of system.
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// This is the error message of system.
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// This is the error message of system.
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        #endregion

        #region Private Instance Variables

        /// <summary>
        /// This instance of MainControlManager.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth2_5Library.MainControlManager m_Main;

        /// <summary>
        /// This is the login request information.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// This is the token information.
        /// </summary>
        private string m_Authkey;
        #endregion

        #region Public Constructors

        /// <summary>
        /// This constructor sets the parameter to instance variable.
        /// </summary>
        /// <param name="mainControlManager">Instance of main control.</param>
        /// <param name="deviceLoginSetting">Used for login.</param>
        public Sequence(MainControlManager mainControlManager,
                        DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            // Starting with an empty key puts the sequence in the logged-out state that IsLogin
            // tests for; the field must stay non-null, because IsLogin calls Equals on it.
            m_Authkey = string.Empty;

            // Generate login request.
            m_AppReqExtLogin = new AppReqExtLogin();
            // The login request is built once from the caller's settings and reused by every later
            // login; only its FunctionVersion is refreshed, inside the private Login.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // Without OperatorInfo no credentials are copied here, and the gap shows up only when
            // a login is attempted: if the request's OperatorInfo is then null, Login throws with
            // NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                // Name and password are copied as they are, null included; Login rejects null
                // values later but lets empty strings through.
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region Public Instance Methods

        /// <summary>
        /// This is the public method of GetDeviceInfo sequence.
        /// </summary>
        /// <param name="deviceInfo">Response information of GetDeviceInfo.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            AppReqExtGetDeviceInfo requestInfo = new AppReqExtGetDeviceInfo();
            // The function version is read from the communication setting on every call, so a
            // change to that setting applies to the next request.
            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo responseInfo = new AppResExtGetDeviceInfo();
            StatusInfo totalTusInfo = new StatusInfo();
            // "1" is the success value assumed everywhere in this class; AddErrorInfo replaces it
            // only when the device reports a different status.
            totalTusInfo.TotalStatus = "1";

            // GetDeviceInfo needs no login, so no key is attached to this request.
            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(requestInfo, ref responseInfo), ref totalTusInfo);

            // The caller's deviceInfo is replaced only on success; after a failure the ref
            // argument keeps whatever it held, so callers must check TotalStatus before reading
            // it.
            if (totalTusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(responseInfo);
            }

            return totalTusInfo;
        }

        /// <summary>
        /// This is the public method of Confirm sequence.
        /// </summary>
        /// <param name="reqConfirm">Request information of Confirm.</param>
        /// <param name="resConfirm">Response information of Confirm.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            AppReqExtConfirm requestInfo = ConfirmParameter.ToReqMessage(reqConfirm);
            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtConfirm responseInfo = new AppResExtConfirm();
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // Confirm is sent without a key, whether or not a session exists.
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(requestInfo, ref responseInfo), ref totalTusInfo);

            // As in GetDeviceInfo, resConfirm is converted and assigned only while the status is
            // still "1".
            if (totalTusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(responseInfo);
            }

            return totalTusInfo;
        }

        
        /// <summary>
        /// This is the public method of ChangeAuthenticationSetting sequance.
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">Request information of ChangeAuthenticationSetting.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // Holds the key of a login made only for this call. It stays null when a session
            // already exists or the temporary login fails, and a null key turns the final Logout
            // into a no-op.
            string userAuthKey = null;

            // The try/finally logs out a temporary session even if conversion or sending throws.
            // If Login itself throws for missing settings, userAuthKey is still null, so the
            // finally block sends nothing and the exception passes on to the caller.
            try
            {
                //***** Log in *****
                if (this.IsLogin == false)
                {
                    // Login writes the local userAuthKey, not m_Authkey, so IsLogin stays false
                    // for the rest of this call; the checks at the key choice and in the finally
                    // block therefore agree with this one.
                    this.AddErrorInfo(this.Login(ref userAuthKey), ref totalTusInfo);
                }
                //**********


                //***** Call a dependence ******
                if (totalTusInfo.TotalStatus.Equals("1"))
                {
                    AppReqExtChangeAuthenticationSetting requestInfo = null;

                    // Reached only when the temporary login did not report a failure, so the
                    // request is never sent without a key.
                    requestInfo = ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    requestInfo.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();

                    // The key of an existing session wins; otherwise the key from the temporary
                    // login above is used.
                    if (this.IsLogin)
                    {
                        requestInfo.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        requestInfo.OperatorInfo.AuthKey = userAuthKey;
                    }

                    AppResExtChangeAuthenticationSetting responseInfo = new AppResExtChangeAuthenticationSetting();

                    // Only the status of the device reply is kept; the response object itself is
                    // not returned to the caller.
                    this.AddErrorInfo(this.m_Main.AppReqExtChangeAuthenticationSetting(requestInfo, ref responseInfo), ref totalTusInfo);
                }
                //*************************

                return totalTusInfo;
            }
            finally
            {
                //***** Log out *****
                if (this.IsLogin == false)
                {
                    // Logs out only the temporary session; a session opened through the public
                    // Login stays open. The logout status is merged through AddErrorInfo, so a
                    // failed logout can turn an otherwise successful result into a failure.
                    this.AddErrorInfo(this.Logout(userAuthKey), ref totalTusInfo);
                }
                //********************
            }
        }

        /// <summary>
        /// This is the public method of ClearUserProperties sequence.
        /// </summary>
        /// <param name="reqClearUserProperties">Request information of ClearUserProperties.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            string userAuthKey = null;

            // Follows the same pattern as ChangeAuthenticationSetting: a temporary login when no
            // session exists, the request keyed with whichever key applies, and logout in the
            // finally block.
            try
            {
                //***** Log in *****
                if (this.IsLogin == false)
                {
                    // The key goes into the local variable, so m_Authkey and IsLogin are left
                    // untouched for this call.
                    this.AddErrorInfo(this.Login(ref userAuthKey), ref totalTusInfo);
                }
                //**********

                //***** Call a dependence ******
                if (totalTusInfo.TotalStatus.Equals("1"))
                {
                    AppReqExtClearUserProperties requestInfo = null;

                    requestInfo = ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    requestInfo.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();

                    // The key of an existing session is used if there is one, otherwise the
                    // temporary key.
                    if (this.IsLogin)
                    {
                        requestInfo.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        requestInfo.OperatorInfo.AuthKey = userAuthKey;
                    }

                    AppResExtClearUserProperties responseInfo = new AppResExtClearUserProperties();

                    this.AddErrorInfo(this.m_Main.AppReqExtClearUserProperties(requestInfo, ref responseInfo), ref totalTusInfo);
                }
                //*************************

                return totalTusInfo;
            }
            finally
            {
                //***** Log out *****
                if (this.IsLogin == false)
                {
                    // A null userAuthKey, left by a failed or skipped temporary login, makes this
                    // a no-op.
                    this.AddErrorInfo(this.Logout(userAuthKey), ref totalTusInfo);
                }
                //********************
            }
        }

        /// <summary>
        /// This is the public method of ChangeScreen sequence.
        /// </summary>
        /// <param name="reqChangeScreen">Request information of ChangeScreen.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            AppReqExtChangeScreen requestInfo = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtChangeScreen responseInfo = new AppResExtChangeScreen();
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // ChangeScreen is sent without any key, and its response is discarded; only the status
            // reaches the caller.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(requestInfo, ref responseInfo), ref totalTusInfo);

            return totalTusInfo;
        }
  

        /// <summary>
        /// This is the public method of NotifyAuthenticate sequence.
        /// </summary>
        /// <param name="reqNotifyAuthenticate">Request information of NotifyAuthenticate.</param>
        /// <returns>Return the status information.</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            AppReqExtNotifyAuthenticate requestInfo = null;

            requestInfo = NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtNotifyAuthenticate responseInfo = new AppResExtNotifyAuthenticate();
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // As with ChangeScreen, no key is attached and only the status is returned.
            this.AddErrorInfo(this.m_Main.AppReqExtNotifyAuthenticate(requestInfo, ref responseInfo), ref totalTusInfo);

            return totalTusInfo;
        }

        /// <summary>
        /// This is the public method of UserLogout method.
        /// </summary>
        /// <param name="reqUserLogout">Request information of UserLogout.</param>
        /// <returns>Return the status information.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo
                        UserLogout(ReqUserLogout reqUserLogout)
        {
            AppReqExtUserLogout requestInfo = UserLogoutParameter.ToReqMessage(reqUserLogout);
            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtUserLogout responseInfo = new AppResExtUserLogout();
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // This sends the converted UserLogout request and does not touch m_Authkey, so IsLogin
            // is unchanged afterwards, unlike the public Logout.
            this.AddErrorInfo(this.m_Main.AppReqExtUserLogout(requestInfo, ref responseInfo), ref totalTusInfo);

            return totalTusInfo;
        }

        /// <summary>
        /// This is the public method of Login sequence.
        /// </summary>
        /// <returns>Return the status information.</returns>
        public override StatusInfo Login()
        {
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // ログインしている場合 
            if(this.IsLogin)
            {
                // ログアウト要求を出す
                this.AddErrorInfo(this.Logout(m_Authkey), ref totalTusInfo);

                // エラー発生
                if (totalTusInfo.TotalStatus == "2") return totalTusInfo;

                // ログアウト成功した場合は、権限の情報をクリアしておく
                m_Authkey = string.Empty;
            }
            // Reached when no session existed or the old one was logged out. Login writes
            // m_Authkey directly, and only when the status is "1", so after a failed login the key
            // is empty and IsLogin is false. Example: a session with key K logs out, the key is
            // cleared, and the new login returns K2, so IsLogin is true again with K2.
            this.AddErrorInfo(this.Login(ref m_Authkey), ref totalTusInfo);
            return totalTusInfo;

        }

        
        /// <summary>
        /// This is the public method of Logout sequence.
        /// </summary>
        /// <returns>Return the status information.</returns>
        public override StatusInfo Logout()
        {
            StatusInfo totalTusInfo = new StatusInfo();
            totalTusInfo.TotalStatus = "1";

            // Without a key nothing is sent and success is reported.
            if (this.IsLogin == false)
            {
                // There is no need to log out.
                totalTusInfo.TotalStatus = "1";
                return totalTusInfo;
            }

            // The logout uses the stored session key; the stored credentials are not sent.
            this.AddErrorInfo(this.Logout(this.m_Authkey), ref totalTusInfo);

            // The key is cleared only after a successful logout; after a failure it is kept,
            // IsLogin stays true, and a later Logout retries with the same key.
            if (totalTusInfo.TotalStatus == "1")
            {
                this.m_Authkey = string.Empty;
            }

            return totalTusInfo;
        }
        #endregion

        #region Public Accessor
        /// <summary>
        /// This is a property of IsLogin. Inquiry if it had logged in. 
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // A session exists exactly when m_Authkey is non-empty. Within this class the
                // field changes only in the constructor, the public Login, and the public Logout;
                // the temporary logins never set it.
                if (!this.m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Private Instance Methods

        /// <summary>
        /// This is the login method of sequence.
        /// </summary>
        /// <param name="authKey">Return the token information.</param>
        /// <returns>Return the status information.</returns>
        private MessageStatusInfo Login(ref string authKey)
        {
            // The checks run in this order, and the first missing piece is the one reported:
            // settings, OperatorInfo, user name, password, then DeviceLock. Each throws
            // SDKLibraryInvalidOperationException before any request is sent, and only null values
            // are rejected.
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

            // The version is stamped on the shared login request each time, because the same
            // request object is reused for every login.
            this.m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Call a dependence sequence.
            AppResExtLogin resLogin = new AppResExtLogin();

            // Set the token informatiuon of key. 
            MessageStatusInfo status = this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref resLogin);
            // authKey is written only on success, so a failed login leaves the caller's variable
            // as it was: null in the temporary-login methods, or the empty string in the public
            // Login.
            if (status.TotalStatus == "1")
            {
                authKey = resLogin.OperatorInfo.AuthKey;
            }

            // The raw message status is returned, for the caller to merge with AddErrorInfo.
            return status;
        }

        
        /// <summary>
        /// This is the logout method of sequence.
        /// </summary>
        /// <param name="authKey">Token</param>
        /// <returns>Return the status information.</returns>
        private MessageStatusInfo Logout(string authKey)
        {
            // This authkey is not exist.
            if (authKey == null)
            {
                // A null key means no login happened. Returning null sends nothing, and
                // AddErrorInfo ignores a null status, so the caller's result is not changed.
                return null;
            }

            AppReqExtLogout requestInfo = new AppReqExtLogout();
            AppResExtLogout responseInfo = new AppResExtLogout();

            requestInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            requestInfo.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key identifies the session to end; an empty but non-null key would still be
            // sent, so the public Logout guards with IsLogin first.
            requestInfo.OperatorInfo.AuthKey = authKey;

            // The message status is returned without change, and the logout response is not read.
            return this.m_Main.AppReqExtLogout(requestInfo, ref responseInfo);
        }

        #region cvb

        /// <summary>
        /// This is the method of adding ErrorInfo.
        /// </summary>
        /// <param name="messageStatusInfo">Information of MessageAuth class.</param>
        /// <param name="sequenceStatusInfo">Information of SDK interface class</param>
        private void AddErrorInfo(MessageStatusInfo messageStatusInfo,
                                            ref StatusInfo sequenceStatusInfo)
        {
            //***** Copies the status information of MessageStatusInfo to TotalStatus. *****
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                // The status is overwritten whenever the device reports a non-"1" status, with or
                // without an error list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // A "1" or null message status never changes the sequence status, so an earlier
                // failure sticks, while a later non-"1" status overwrites it and appends its
                // errors. Example: a temporary Login returns "2" with one error, then Logout(null)
                // returns null, giving TotalStatus "2" and one list entry. The list is created on
                // the first failure, so ErrorInfoList exists whenever this method has set a
                // non-"1" status.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
            
                //***** Add StatusErrorInfo from all values of MessageStatusInfo to SequenceStatusInfo. *****
                if (messageStatusInfo.ErrorInfoList != null
                    && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach(DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.StatusInfoNS.StatusErrorInfo errorInfo
                        in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sourceObject = errorInfo;
                    // Each device error is copied into a fresh SDK-side StatusErrorInfo;
                    // destinationObject is passed by ref, so the object read afterwards is
                    // whatever AToB left in it.
                    object destinationObject = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    //***** Copies the information of StatusErrorInfo to SequenceStatusInfo. *****
                    CopyValue ableToCopy = new CopyValue();
                    // An entry that AToB reports as not copied is skipped, so the list can hold
                    // fewer entries than the device reported.
                    if (ableToCopy.AToB(sourceObject, ref destinationObject))
                    {
                        // The clone, not the copied object itself, is added to the list.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo =
                            ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)destinationObject).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                    //*************************
                }
                //*************************
            }
            //*************************
        }
        #endregion
        #endregion
    }
}
