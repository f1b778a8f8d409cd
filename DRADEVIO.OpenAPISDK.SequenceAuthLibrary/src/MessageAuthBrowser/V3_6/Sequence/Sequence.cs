using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.MainControlManager;
    /// <summary>
    /// Class that supports sequences with MFP
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Message when the DeviceLogin parameter is not set
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        
        /// <summary>
        /// Message when the DeviceLoginSetting.OperatorInfo parameter is not set
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Messaging the DeviceLoginSetting.OperatorInfo.UserName parameter is not set
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        
        /// <summary>
        /// Message when the DeviceLoginSetting.OperatorInfo.UserPassword parameter is not set
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        
        /// <summary>
        /// Message when the DeviceLoginSetting.DeviceLock parameter is not set
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Communication control class
        /// </summary>
        private MainControlManager m_Main;
        
        /// <summary>
        /// Login request message for the device
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// We have a member variable to hold the authentication key.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="mainControlManager">
        /// Communication control class
        /// </param>
        /// <param name="deviceLoginSetting">Settings used when logging in to the device</param>
        public Sequence(MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Initialize the member variable of the authentication key.
            m_Authkey = string.Empty; 
            
            // Master's setup
            m_Main = mainControlManager;

            // Login request message initialization
            m_AppReqExtLogin = new AppReqExtLogin();

            // Set the Device lock
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // If there is an operator information, authentication information for device login to configure
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // The operator block is copied only when OperatorInfo is present; otherwise the
                // login request keeps a null OperatorInfo and Login(ref string) throws
                // NOT_SET_OPERATOR_INFO the first time a login is needed.
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLoginNS.OperatorInfo();

                // Set the user name
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;

                // Password setup
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        ///Get the device information
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // Set the request message parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Every request carries the function version from the current communication setting,
            // read at send time rather than cached, so a changed setting applies to the next
            // message.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // Initialize the output parameters of the response message
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
          
            // TotalStatus starts as "1" (normal) and is only overwritten by AddErrorInfo when a
            // message reports a non-normal status.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";

            // Sending and receiving messages
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref retStatusInfo);

            // Set the output parameters
            if (retStatusInfo.TotalStatus.Equals("1"))
            {
                // The output parameter is assigned only on success; on failure the caller's
                // deviceInfo is left as it was passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            // The status is returned rather than thrown, so callers must check TotalStatus before
            // trusting the ref output.
            return retStatusInfo;
        }

        /// <summary>
        /// Perform confirmation
        /// </summary>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Perform message request parameter initialization
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = 
                ConfirmParameter.ToReqMessage(reqConfirm);
            // ConfirmParameter builds the message from the SDK request; the function version is
            // applied afterwards, so it overrides anything the converter set.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // Initialization of the output parameters of the response message
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = 
                new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";
            
            // Send the message
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref retStatusInfo);

            // Set the output parameters
            if (retStatusInfo.TotalStatus.Equals("1"))
            {
                // The converted response replaces resConfirm only when the exchange was normal;
                // otherwise the caller's object is untouched.
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }

            return retStatusInfo;
        }

        /// <summary>
        /// Performs the configuration of the ID card authentication
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">
        /// ReqChangeAuthenticationSetting
        /// </param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            // Status starts normal so that, when already logged in, the request is sent without
            // any login step changing it.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";
            
            // authKey stays null unless a temporary login succeeds; while already logged in, the
            // request is sent with the stored m_Authkey.
            string authKey = null;
            try
            {
                // Set the ID card properties will not be signs in the state of operation requirements authentication key is not set
                if (!IsLogin)
                {
                    // Log in to the device
                    AddErrorInfo(Login(ref authKey), ref retStatusInfo);
                }

                // Send and receive messages for status information is normal
                if (retStatusInfo.TotalStatus.Equals("1"))
                {
                    // Set the message request parameters
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting reqMessage = null;
                    // The request is built only after the login step, because a failed login
                    // leaves TotalStatus non-normal and skips sending.
                    reqMessage = ChangeAuthenticationSettingParameter.ToReqMessage(reqChangeAuthenticationSetting);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // The session key, or the key from the temporary login, authorises this change.
                    reqMessage.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    // Request initialization response message parameters
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();

                    // Sending and receiving messages
                    AddErrorInfo(m_Main.AppReqExtChangeAuthenticationSetting(reqMessage, ref resMessage), ref retStatusInfo);
                }

                // The return value is captured before finally runs, but the status object is the
                // same instance, so logout errors added in finally still appear in what the caller
                // receives.
                return retStatusInfo;
            }
            finally
            {
                // Once matches the case has executed the login, the device is logged out
                if (!IsLogin)
                {
                    // Log out of the device
                    AddErrorInfo(Logout(authKey), ref retStatusInfo);
                }
            }
        }

        /// <summary>
        /// User information erase (value partial configuration)
        /// </summary>
        /// <param name="reqClearUserProperties">ReqClearUserProperties</param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            // Same temporary-login pattern as ChangeAuthenticationSetting: log in only if no
            // persistent session exists, then log out in finally.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";

            // Left null when already logged in or when login fails; Logout(null) then returns
            // null, which AddErrorInfo ignores, so no logout is attempted.
            string authKey = null;
            try
            {
                // Set the ID card properties will not be signs in the state of operation requirements authentication key is not set
                if (!IsLogin)
                {
                    // Log in to the device
                    AddErrorInfo(Login(ref authKey), ref retStatusInfo);
                }

                // Send and receive messages for status information is normal
                if (retStatusInfo.TotalStatus.Equals("1"))
                {
                    // Set the message request parameters
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties reqMessage = null;
                    // Built only after a normal login result so the request is never sent with a
                    // key from a failed login.
                    reqMessage = ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    // Set the authentication key
                    reqMessage.OperatorInfo.AuthKey = IsLogin ? m_Authkey : authKey;

                    // Request initialization response message parameters
                    DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();

                    // To send and receive messages
                    AddErrorInfo(m_Main.AppReqExtClearUserProperties(reqMessage, ref resMessage), ref retStatusInfo);
                }

                // Logout errors from finally are appended to this same status instance after it is
                // returned.
                return retStatusInfo;
            }
            finally
            {
                // Once matches the case has executed the login, the device is logged out
                if (!IsLogin)
                {
                    // Log out of the device
                    AddErrorInfo(Logout(authKey), ref retStatusInfo);
                }
            }
        }

        /// <summary>
        /// Performed the screen change
        /// </summary>
        /// <param name="reqChangeScreen">ReqChangeScreen</param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Request initialization request message parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage =
                ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // No login is done here; the screen change is sent without any operator authentication
            // key.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // Request initialization response message parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage =
                new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // The result reflects only the message exchange; there is no output parameter to fill.
            retStatusInfo.TotalStatus = "1";

            // Sending and receiving messages
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref retStatusInfo);

            // A non-normal status from the device is reported through the returned status, not an
            // exception.
            return retStatusInfo;
        }

        /// <summary>
        /// Management tool, has been notified of a state that permits authentication (error)
        /// </summary>
        /// <param name="reqNotifyAuthenticate">ReqNotifyAuthenticate</param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // Set the message request parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate reqMessage = null;
            // Sent without login and without an authentication key, like ChangeScreen.
            reqMessage = NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // Initialize the output parameters of the response message
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtNotifyAuthenticateNS.AppResExtNotifyAuthenticate();
            
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";
            
            // Sending and receiving messages
            AddErrorInfo(m_Main.AppReqExtNotifyAuthenticate(reqMessage, ref resMessage), ref retStatusInfo);
            
            return retStatusInfo;
        }

        /// <summary>
        /// Discard the operator of the (login) device
        /// </summary>
        /// <param name="reqUserLogout">ReqUserLogout</param>
        /// <returns>Result of method execution</returns>
        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // Set the message request parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout reqMessage = 
                UserLogoutParameter.ToReqMessage(reqUserLogout);
            // Ends the operator session named in reqUserLogout; it does not touch m_Authkey or
            // IsLogin.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Initialize the output parameters of the response message
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout resMessage =
                new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtUserLogoutNS.AppResExtUserLogout();

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts normal; only a reported non-normal status changes it.
            retStatusInfo.TotalStatus = "1";

            // Sending and receiving messages
            AddErrorInfo(m_Main.AppReqExtUserLogout(reqMessage, ref resMessage), ref retStatusInfo);

            return retStatusInfo;
        }

        #region Overriding elements

        /// <summary>
        /// Log in to the device
        /// </summary>
        /// <returns>Result of method execution</returns>
        /// <remarks>Log in to the device and keeps the value of the authentication key</remarks>
        public override StatusInfo Login()
        {
            // Public login keeps the session key in m_Authkey, making IsLogin true until Logout
            // clears it.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";
            
            // If you are already logged in the device of the operator by calling the Login method performs a logout process
            if (IsLogin)
            {
                // An existing session is ended first so a second Login does not leave the old key
                // active on the device.
                AddErrorInfo(Logout(m_Authkey), ref retStatusInfo);

                // Whether you were unable to get the authentication key for the device to log out in any case, the operation result
                // Failure that can not be successful again to login the device I will return to you
                if (retStatusInfo.TotalStatus == "2")
                {
                    // If the old session could not be ended, no new login is attempted and
                    // m_Authkey keeps the old key, so IsLogin stays true.
                    return retStatusInfo;
                }

                // Cleared before the new login so a failed login leaves IsLogin false instead of
                // holding a stale key.
                m_Authkey = string.Empty;
            }

            // Login
            AddErrorInfo(this.Login(ref m_Authkey), ref retStatusInfo);
            // On success Login(ref) writes the new key straight into m_Authkey.
            return retStatusInfo;
        }
        
        /// <summary>
        /// Log out of the device
        /// </summary>
        /// <returns>Result of method execution</returns>
        public override StatusInfo Logout()
        {
            // Returns normal without sending anything when no session exists, so calling Logout
            // twice is harmless.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo retStatusInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";
            
            // If you are not a login with the device due to no need to log out process
            if (!IsLogin)
            {
                retStatusInfo.TotalStatus = "1";
                return retStatusInfo;
            }

            // Logout
            AddErrorInfo(this.Logout(m_Authkey), ref retStatusInfo);
            
            // If the logout process was successful by setting the authentication key to Empty
            if (retStatusInfo.TotalStatus == "1")
            {
                // The key is kept if logout fails, so IsLogin stays true and the logout can be
                // retried.
                m_Authkey = string.Empty;
            }

            // TotalStatus "2" is the value Login() treats as a failed logout.
            return retStatusInfo;
        }
        #endregion

        #region Common processing of the internal application to the 
        /// <summary>
        /// Perform device login
        /// </summary>
        /// <param name="authKey">Authentication key (replying)</param>
        /// <returns>Result of method execution</returns>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Check whether the device login parameter is set.
            if (m_AppReqExtLogin == null)
            {
                // Checks throw rather than return a status, because missing settings are a caller
                // setup error, not a device error.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            // Checks whether the operator information set.
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                // Reached when the constructor received a DeviceLoginSetting without OperatorInfo.
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            // Checks whether the user name is set.
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            // Checks whether the user password is set.
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            // Checks whether the device locks are set.
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                // DeviceLock is also required even though it is always copied in the constructor;
                // a null value there fails here.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // Set the function version
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Initialization of the output parameters of the response message
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLoginNS.AppResExtLogin resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLoginNS.AppResExtLogin();

            // Execute login
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusInfo retStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resMessage);

            // Communication status information is normal, save with the authentication key
            if (retStatusInfo.TotalStatus == "1")
            {
                // authKey is written only on a normal response; on failure the caller's variable
                // keeps its previous value (null or empty).
                authKey = resMessage.OperatorInfo.AuthKey;
            }

            // This returns the message-level status; public callers merge it into the sequence
            // status with AddErrorInfo.
            return retStatusInfo;
        }

        /// <summary>
        /// Log out of the device
        /// </summary>
        /// <param name="authKey">Authentication key</param>
        /// <returns>Result of method execution</returns>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            if (authKey == null)
            {
                // A null key means no login took place, so nothing is sent; AddErrorInfo treats
                // the null result as no error.
                return null;
            }

            // Set the message request parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout();

            // Request initialization response message parameters
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLogoutNS.AppResExtLogout resMessage = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLogoutNS.AppResExtLogout();

            // Set the function version
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Set the operator information
            reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLogoutNS.OperatorInfo();

            // Set the authentication key
            reqMessage.OperatorInfo.AuthKey = authKey;

            // Logout
            return m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }

        /// <summary>
        /// Adds information error occurred to status information
        /// </summary>
        /// <param name="messageStatusInfo">Message StatusInfo</param>
        /// <param name="sequenceStatusInfo">Sequence StatusInfo</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Except when the communication status information is not normal to generate the error information
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                // Sets the error information to overall status
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null
                    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                // If the error information list is not allocated to generate
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created lazily so successful calls return a status with no error
                    // list.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Errors from login, the request and the logout accumulate in one list in the
                // order they occurred.
                foreach (DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo err in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are passed as object so CopyValue can copy same-named members
                    // between the two unrelated StatusErrorInfo types.
                    object errA = err;
                    object errB = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    
                    if (new CopyValue()
                        .AToB(errA, ref errB))
                    {
                        // A clone is stored so the added entry does not share the instance that
                        // CopyValue filled.
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)errB).Clone();
                        // Entries that CopyValue fails to copy are skipped silently, so the list
                        // may hold fewer errors than the message reported.
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo);
                    }
                }
            }
        }
        #endregion

        #region IsLogin property
        /// <summary>
        /// Whether the device is logged in
        /// </summary>
        public override bool IsLogin
        {
            // m_Authkey is never null here because the constructor sets it to empty and only empty
            // or a device key is assigned afterwards.
            get
            {
                // If the authentication key is not empty, the device is logged in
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
