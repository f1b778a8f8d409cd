/*
 * Runs authenticated device operations for message version 1.1. Each SDK-side request is turned
 * into a library message and sent through the shared MainControlManager, and each returned status
 * is folded into an SDK StatusInfo by AddErrorInfo. The session lives in m_Authkey: Login stores
 * the key the device returns, Logout clears it, and IsLogin is true whenever that key is
 * non-empty. ChangeAuthenticationSetting and ClearUserProperties need a key; without a session
 * they log in with a local key, send the request, and log that key out again in a finally block,
 * and every request sent is stamped with the function version from the manager's communication
 * setting.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;
using StatusInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo;
using _CP = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.CopyValue;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuth1_1Library.MainControlManager;
    class Sequence : SequenceManager
    {
        #region private field

        /// <summary>
        /// Sends every device message and supplies the function version; it is set once in the
        /// constructor.
        /// </summary>
        private MainControlManager m_Main = null;
        /// <summary>
        /// Login request built once from the device login setting and reused for every login; only
        /// FunctionVersion is refreshed on each call.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Session key. String.Empty means no session, which is what IsLogin checks, so a new
        /// instance starts logged out.
        /// </summary>
        private string m_Authkey;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainControlManager">MainControlManager instance</param>
        /// <param name="deviceLoginSetting">An object for device login setting parameters</param>
        public Sequence(MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            m_Authkey = String.Empty;
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            
            // When the setting has no operator nothing is copied here; the private Login later
            // checks OperatorInfo and throws if it is null.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // UserName and UserPassword are copied into a new OperatorInfo, so later changes
                // to the setting's operator strings do not reach this instance.
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        #region Override Methods

        /// <summary>
        /// Sends no auth key, so no session is needed. deviceInfo is replaced only when the final
        /// status is "1"; on failure the caller's value stays as it was passed in.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts at "1" (success). AddErrorInfo only overwrites it when the device
            // reports a non-"1" status.
            statusInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            reqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtGetDeviceInfo(reqExtGetDeviceInfo, ref resExtGetDeviceInfo);
            AddErrorInfo(errorInfo, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(resExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// Follows the same flow as GetDeviceInfo: the request goes out without an auth key, and
        /// resConfirm is overwritten only on status "1".
        /// </summary>
        public override StatusInfo Confirm(SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // One converter instance serves both the request conversion here and the response
            // conversion below.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ConfirmParameter conv = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ConfirmParameter();
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = conv.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtConfirm(reqMessage, ref resMessage);
            AddErrorInfo(errorInfo, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                resConfirm = conv.ToResSdkIF(resMessage);
            }

            return statusInfo;
        }
        /// <summary>
        /// Example without a session: IsLogin is false, so Login(ref authkey) fills the local key,
        /// the request carries it, and the finally block sends Logout(authkey). If the request
        /// succeeds but that logout fails, the returned status is the logout's status with its
        /// errors appended. An existing session key is used as it is and is never logged out here.
        /// </summary>
        public override StatusInfo ChangeAuthenticationSetting(SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // Key for the temporary login only. m_Authkey is not touched, so IsLogin reads the
            // same in the finally block as at the start.
            string authkey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // A failed temporary login skips the request and leaves authkey null, so the
                // finally block sends nothing, because Logout returns null for a null key. If
                // Login throws for a missing setting, the finally block still runs with the null
                // key and the exception propagates.
                if (statusInfo.TotalStatus == "1")
                {
                    DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ChangeAuthenticationSettingParameter conv = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ChangeAuthenticationSettingParameter();
                    DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting reqMessage = conv.ToReqMessage(reqChangeAuthenticationSetting);
                    DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting resMessage = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtChangeAuthenticationSettingNS.AppResExtChangeAuthenticationSetting();
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    errorInfo = m_Main.AppReqExtChangeAuthenticationSetting(reqMessage, ref resMessage);
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                // Runs even when an exception is thrown, so a logout is attempted for any
                // temporary key the login obtained.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }

            return statusInfo;
        }


        /// <summary>
        /// Uses the same temporary-login pattern as ChangeAuthenticationSetting: either the session
        /// key or a short-lived key is put in OperatorInfo, and a short-lived key is logged out in
        /// the finally block.
        /// </summary>
        public override StatusInfo ClearUserProperties(SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties reqClearUserProperties)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            string authkey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ClearUserPropertiesParameter conv = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert.ClearUserPropertiesParameter();
                    DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties reqMessage = conv.ToReqMessage(reqClearUserProperties);
                    DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties resMessage = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtClearUserPropertiesNS.AppResExtClearUserProperties();
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    errorInfo = m_Main.AppReqExtClearUserProperties(reqMessage, ref resMessage);
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// Starting a session ends any current one first, then stores the new key in m_Authkey.
        /// </summary>
        public override StatusInfo Login()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // Only "2" stops the re-login and keeps the old key, so IsLogin stays true. Any
                // other failing logout status still clears the key and logs in again, and that
                // status stays in the result even if the new login succeeds, because AddErrorInfo
                // never resets TotalStatus to "1".
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }

                m_Authkey = String.Empty;
            }

            // The key is written into m_Authkey only on success; on failure it stays String.Empty,
            // so IsLogin reads false afterwards.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Without a session this returns success and sends nothing.
        /// </summary>
        public override StatusInfo Logout()
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            if (!IsLogin)
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            AddErrorInfo(Logout(m_Authkey), ref statusInfo);

            // The key is cleared only on status "1", so after a failed logout IsLogin stays true
            // and the logout can be retried.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = String.Empty;
            }

            return statusInfo;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Errors are appended to any already present, so a failed request followed by a failed
        /// logout reports both lists.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A null status or a success status leaves statusInfo as it is. The error count is
            // unchanged in those cases, and also for a failing status without an error list.
            if (
                   (errorInfo != null) 
                && (errorInfo.TotalStatus != "1") 
               )
            {
                // The status is overwritten, not combined, so the last failing call decides
                // TotalStatus.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if ((errorInfo.ErrorInfoList == null) || (errorInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    return;
                }
                
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new SequenceAuthLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (var error in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes object parameters, so both ends are held as object and dst is
                    // cast back after the copy.
                    object src = error;
                    object dst = new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    
                    // AToB reports whether the copy worked; only copied entries are cloned and
                    // added, and the others are dropped.
                    if (new _CP().AToB(src, ref dst))
                    {
                        DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo errorElement = ((DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)dst).Clone();
                        statusInfo.ErrorInfoList.Add(errorElement);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the stored login request in this order and throws
        /// SDKLibraryInvalidOperationException for the first missing value, before anything is
        /// sent. On status "1" the response's key is written to authKey; otherwise authKey keeps
        /// the value it came in with.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            if (m_AppReqExtLogin == null) throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            if (m_AppReqExtLogin.OperatorInfo == null) throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            if (m_AppReqExtLogin.OperatorInfo.UserName == null) throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null) throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            if (m_AppReqExtLogin.DeviceLock == null) throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");

            // The shared request is stamped again on each login, so a changed function version in
            // the communication setting takes effect on the next login.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtLoginNS.AppResExtLogin res = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtLoginNS.AppResExtLogin();
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo statInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref res);
            if (statInfo.TotalStatus == "1")
            {
                authKey = res.OperatorInfo.AuthKey;
            }

            return statInfo;
        }

        private DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key returns null, which AddErrorInfo ignores, so callers can pass the key
            // from a login that never succeeded.
            if (authKey == null)
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLogoutNS.AppReqExtLogout req = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtLogoutNS.AppResExtLogout res = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtLogoutNS.AppResExtLogout();

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            req.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtLogoutNS.OperatorInfo();
            req.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(req, ref res);
        }
        #endregion

        #region public property

        /// <summary>
        /// Session state comes only from m_Authkey, so any method that stores or clears the key
        /// changes this result.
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
        #endregion
    }
}
