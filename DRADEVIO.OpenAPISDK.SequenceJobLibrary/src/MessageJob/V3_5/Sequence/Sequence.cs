/*
 * Sequence carries out device operations through a MainControlManager. Each public method builds a
 * request message, stamps it with the function version from the manager's communication setting
 * and sends it. It then folds the returned status into a sequence-level StatusInfo through
 * AddErrorInfo and converts the response only while TotalStatus is still "1". Session state is the
 * m_Authkey field, and IsLogin is true whenever that field is non-empty. The public Login and
 * Logout open and close a lasting session. When no session is open, the log-file operations log in
 * with a local key, use it for their one request and log out again in a finally block.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// The private Login checks the settings in the order these messages are declared, so the
        /// exception always names the first value found missing.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Sends every request and supplies the FunctionVersion stamped on each message. The
        /// version is read again on every call, so a changed setting applies from the next request
        /// on.
        /// </summary>
        private MessageJob3_5Library.MainControlManager m_Main;
        /// <summary>
        /// The login request is built once in the constructor and reused for every login. Only its
        /// FunctionVersion is rewritten on each call.
        /// </summary>
        private MessageJob3_5Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Holds the key of the lasting session. string.Empty means there is no session, and
        /// IsLogin tests exactly that.
        /// </summary>
        private string m_Authkey;


        /// <summary>
        /// deviceLoginSetting must not be null, because its members are read without a check. When
        /// it has no OperatorInfo, none is assigned here, and the private Login throws
        /// NOT_SET_OPERATOR_INFO when it finds OperatorInfo null.
        /// </summary>
        public Sequence(MessageJob3_5Library.MainControlManager mainControlManager, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            m_Authkey = string.Empty;
            m_AppReqExtLogin = new MessageJob3_5Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new MessageJob3_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }


        /// <summary>
        /// [GetDeviceInfo]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            MessageJob3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo trgReqMessage = new MessageJob3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            trgReqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageJob3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo trgResMessage = new MessageJob3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts as success. AddErrorInfo only ever replaces it with a non-"1"
            // code, so testing for "1" afterwards tells whether the request went through.
            sequenceStatusInfo.TotalStatus = "1";

            MessageJob3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtGetDeviceInfo(trgReqMessage, ref trgResMessage);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // When the request fails, deviceInfo keeps the value the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(trgResMessage);
            }

            return sequenceStatusInfo;
        }



        /// <summary>
        /// [Confirm]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            MessageJob3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm trgReqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is assigned after the conversion, so this is the value sent whatever the
            // converter produced.
            trgReqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageJob3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm trgResMessage = new MessageJob3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            MessageJob3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtConfirm(trgReqMessage, ref trgResMessage);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // When the request fails, resConfirm keeps the caller's value.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(trgResMessage);
            }

            return sequenceStatusInfo;
        }



        /// <summary>
        /// [CreateLogFile]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo CreateLogFile(IF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        {
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // Key of a temporary session opened just for this call. It stays null unless that
            // login succeeds.
            string authKey = null;

            try
            {
                // While a public session is open, authKey stays null and the request carries
                // m_Authkey instead.
                if (!this.IsLogin)
                {
                    // A failed login leaves a non-"1" status, which skips the request below. A
                    // missing login setting throws instead, and the finally block then finds
                    // authKey still null.
                    AddErrorInfo(Login(ref authKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob3_5Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile trgReqMessage = Convert.CreateLogFileParameter.ToReqMessage(reqCreateLogFile);
                    trgReqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    trgReqMessage.OperatorInfo = new MessageJob3_5Library.IF.AppReqExtCreateLogFileNS.OperatorInfo();
                    trgReqMessage.OperatorInfo.AuthKey = this.IsLogin ? m_Authkey : authKey;

                    MessageJob3_5Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile trgResMessage = new MessageJob3_5Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile();
                    AddErrorInfo(m_Main.AppReqExtCreateLogFile(trgReqMessage, ref trgResMessage), ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // This block runs even when the request or a conversion throws. If the temporary
                // login never succeeded, authKey is null, so Logout sends nothing and returns
                // null, and AddErrorInfo leaves the status as it is.
                if (!this.IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref sequenceStatusInfo);
                }
            }
        }



        /// <summary>
        /// [GetLogFile]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetLogFile(IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile, ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        {
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            string authKey = null;

            try
            {
                if (!this.IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob3_5Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile trgReqMessage = Convert.GetLogFileParameter.ToReqMessage(reqGetLogFile);
                    trgReqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    trgReqMessage.OperatorInfo = new MessageJob3_5Library.IF.AppReqExtGetLogFileNS.OperatorInfo();
                    trgReqMessage.OperatorInfo.AuthKey = this.IsLogin ? m_Authkey : authKey;

                    MessageJob3_5Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile trgResMessage = new MessageJob3_5Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile();
                    AddErrorInfo(m_Main.AppReqExtGetLogFile(trgReqMessage, ref trgResMessage), ref sequenceStatusInfo);
                    // The response is converted only when both the temporary login (if one was
                    // needed) and the request itself left the status at "1".
                    if (sequenceStatusInfo.TotalStatus.Equals("1"))
                    {
                        resGetLogFile = Convert.GetLogFileParameter.ToResSdkIF(trgResMessage);
                    }
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // This closes the temporary session the same way CreateLogFile does. IsLogin is
                // read again here and agrees with the check made before the login as long as
                // m_Authkey is unchanged.
                if (!this.IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref sequenceStatusInfo);
                }
            }

        }



        /// <summary>
        /// [NotifyGetLogFile]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo NotifyGetLogFile(IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            string authKey = null;

            try
            {
                if (!this.IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref sequenceStatusInfo);
                }

                // No response is converted; the caller receives only the merged status.
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile trgReqMessage = Convert.NotifyGetLogFileParameter.ToReqMessage(reqNotifyGetLogFile);
                    trgReqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    trgReqMessage.OperatorInfo = new MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS.OperatorInfo();
                    trgReqMessage.OperatorInfo.AuthKey = this.IsLogin ? m_Authkey : authKey;

                    MessageJob3_5Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile trgResMessage = new MessageJob3_5Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile();
                    AddErrorInfo(m_Main.AppReqExtNotifyGetLogFile(trgReqMessage, ref trgResMessage), ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!this.IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// [Login]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // An open session is closed before a new one is opened, so only one key is held. Only
            // a logout status of exactly "2" stops here with that status. Any other result,
            // including other non-"1" codes, clears the stored key and goes on to log in.
            if (this.IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
                if (sequenceStatusInfo.TotalStatus == "2")
                {
                    return sequenceStatusInfo;
                }
                else
                {
                    m_Authkey = string.Empty;
                }
            }

            // Passing m_Authkey by reference lets a successful login store the new key directly.
            // On failure the key stays empty, so IsLogin becomes false. Any logout errors
            // collected above stay in the returned status next to the login errors.
            AddErrorInfo(Login(ref m_Authkey), ref sequenceStatusInfo);
            
            return sequenceStatusInfo;
        }

        /// <summary>
        /// [Logout]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // With no session open, this returns success without sending any request.
            if (!this.IsLogin)
            {
                sequenceStatusInfo.TotalStatus = "1";
                return sequenceStatusInfo;
            }

            AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
            // The key is cleared only on success. After a failed logout the session still counts
            // as open, and a later Logout or Login retries with the same key.
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return sequenceStatusInfo;
        }




        /// <summary>
        /// The checks run in a fixed order and throw on the first missing value, so an incomplete
        /// setting produces an exception rather than a status. Only a status of "1" writes the key.
        /// On any other status the variable passed by reference keeps its earlier value, which is
        /// how callers tell afterwards whether the login worked.
        /// </summary>
        private MessageJob3_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            if (m_AppReqExtLogin == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared request object is updated in place, so each login carries the current
            // function version.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageJob3_5Library.IF.AppResExtLoginNS.AppResExtLogin res = new MessageJob3_5Library.IF.AppResExtLoginNS.AppResExtLogin();

            MessageJob3_5Library.IF.StatusInfoNS.StatusInfo resMessageStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref res);

            if (resMessageStatusInfo.TotalStatus == "1")
            {
                // res.OperatorInfo is read only on success, so a failed response without
                // OperatorInfo cannot throw here.
                authKey = res.OperatorInfo.AuthKey;
            }
            return resMessageStatusInfo;
        }

        /// <summary>
        /// A null key means no session was opened, so nothing is sent and null is returned.
        /// AddErrorInfo treats null as no change, which keeps the caller's status at success.
        /// </summary>
        private MessageJob3_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            if (authKey == null)
            {
                return null;
            }
            MessageJob3_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout req = new MessageJob3_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageJob3_5Library.IF.AppResExtLogoutNS.AppResExtLogout res = new MessageJob3_5Library.IF.AppResExtLogoutNS.AppResExtLogout();

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            req.OperatorInfo = new MessageJob3_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            req.OperatorInfo.AuthKey = authKey;

            MessageJob3_5Library.IF.StatusInfoNS.StatusInfo resMessageStatusInfo = m_Main.AppReqExtLogout(req, ref res);
            
            return resMessageStatusInfo;
        }

        /// <summary>
        /// Merges one message-level status into the sequence status. A null status or a status of
        /// "1" changes nothing, so TotalStatus can only move away from "1", the last failing call's
        /// code wins, and errors from several calls pile up. For example, a failed request followed
        /// by a failed logout leaves the logout's code with the errors of both.
        /// </summary>
        private void AddErrorInfo(MessageJob3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Errors are copied only when the status is not success and an error list is present.
            // A non-success status that has no list still sets the sequence status.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created even when no errors end up being copied, so a failed status
                // always comes with a non-null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                foreach (MessageJob3_5Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object errorInfoBase = errorInfo;
                    object destErrorInfoBase = new IF.StatusInfoNS.StatusErrorInfo();

                    // Each message error is converted into a new SDK StatusErrorInfo. An entry
                    // whose conversion returns false is dropped without a trace, and a converted
                    // entry is cloned before it is added.
                    if (new Convert.CopyValue().AToB(errorInfoBase, ref destErrorInfoBase))
                    {
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo destErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo)destErrorInfoBase).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(destErrorInfo);
                    }
                }
            }
        }

        #region OVERRIDE PROPERTIES

        /// <summary>
        /// [IsLogin]
        /// </summary>
        /// <seealso cref="IF.SequenceIF"/>
        public override bool IsLogin
        {
            get
            {
                // Any non-empty key counts as an open session. The public Login and Logout clear
                // the key by assigning string.Empty.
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
