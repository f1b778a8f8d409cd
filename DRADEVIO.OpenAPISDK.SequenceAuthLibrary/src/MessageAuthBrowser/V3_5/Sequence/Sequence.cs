/*
 * Carries out the SDK's device operations for the 3.5 message set. Each public method converts its
 * SDK request to an App*Ext message, stamps it with the configured FunctionVersion, sends it
 * through MainControlManager and folds the returned status into an SDK StatusInfo with
 * AddErrorInfo. Session state lives in m_Authkey, where an empty string means no session, and the
 * public Login and Logout set and clear it. ChangeAuthenticationSetting and ClearUserProperties
 * need an auth key, so without a session they log in for a temporary key, use it and log out again
 * in a finally block. Login credentials come from the DeviceLoginSetting captured at construction
 * and are checked before each device login.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.MainControlManager;
    using MessageAuthBrowser3_5Library.IF.AppReqExtLoginNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtClearUserPropertiesNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtChangeScreenNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtConfirmNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtGetDeviceInfoNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtLogoutNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtNotifyAuthenticateNS;
    using MessageAuthBrowser3_5Library.IF.AppReqExtUserLogoutNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtChangeAuthenticationSettingNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtChangeScreenNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtClearUserPropertiesNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtConfirmNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtLoginNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtLogoutNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtNotifyAuthenticateNS;
    using MessageAuthBrowser3_5Library.IF.AppResExtUserLogoutNS;
    using IF.DeviceInfoNS;
    using IF.ReqChangeAuthenticationSettingNS;
    using IF.ReqChangeScreenNS;
    using IF.ReqClearUserPropertiesNS;
    using IF.ReqConfirmNS;
    using IF.ReqNotifyAuthenticateNS;
    using IF.ReqUserLogoutNS;
    using IF.ResConfirmNS;
    using IF.StatusInfoNS;
    using IF.Common.DeviceLoginSettingNS;
    using SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert;
    using MessageAuthBrowser3_5Library;
    using CommonLibrary;

    /// <summary>
    ///Sequence???\?b?h???܂܂??N???X?ł?
    /// </summary>
    class Sequence : SequenceManager
    {
        #region "Constructor"
        /// <summary>
        ///Sequence?̃R???X?g???N?^
        /// </summary>
        /// <param name="mainControlManager">???C???R???g???[???N???X</param>
        /// <param name="deviceLoginSetting">?f?o?C?X???O?C???Ɏg?p?????v???p?e?B?̃N???X</param>
        public Sequence(MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // An empty key makes IsLogin false until the public Login succeeds; IsLogin calls
            // Equals on this field, so it must not be null.
            this.m_Authkey = string.Empty;

            this.m_Main = mainControlManager;
            this.m_AppReqExtLogin = new AppReqExtLogin();
            // deviceLoginSetting must not be null, as it is read here; a null DeviceLock is kept
            // and is only rejected later by the private Login with NOT_SET_DEVICE_LOCK.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo the login message keeps a null OperatorInfo, and the private
            // Login then throws NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // Fully qualified because several imported namespaces each define an OperatorInfo
                // type.
                this.m_AppReqExtLogin.OperatorInfo = new MessageAuthBrowser3_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                // Name and password are copied even when null and are rejected only by the private
                // Login, so missing credentials do not fail construction.
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region "Fields"
        /// <summary>
        ///?G???[?R?[?h??0000_00000___1_3_2_5_1_0_6_4_6_?̃??O?o?͗p???b?Z?[?W
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING =
            "DeviceCommunicationSetting.DeviceLoginSetting is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///?G???[?R?[?h??0000_00000___1_3_2_5_1_0_6_5_5_?̃??O?o?͗p???b?Z?[?W
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///?G???[?R?[?h??0000_00000___1_3_2_5_2_0_4_8_6_?̃??O?o?͗p???b?Z?[?W
        /// </summary>
        private const string NOT_SET_USER_NAME =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting." +
            "OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///?G???[?R?[?h??0000_00000___1_3_2_5_2_0_4_9_1_?̃??O?o?͗p???b?Z?[?W
        /// </summary>
        private const string NOT_SET_USER_PASSWORD =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting." +
            "OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///?G???[?R?[?h??0000_00000___1_3_2_5_1_0_7_9_1_?̃??O?o?͗p???b?Z?[?W
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK =
            "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set." +
            " Set the DeviceCommunicationSetting.DeviceLoginSetting" +
            ".DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///?畄?I?uSDK?̃??C???R???g???[???N???X
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        ///?畄?I?uSDK?̃??O?C???p?N???X
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        ///Login???\?b?h?Ŏ擾???AuthKey??ێ????܂?
        /// </summary>
        private string m_Authkey;
        #endregion

        #region "Methods"
        /// <summary>
        ///GetDeviceInfo?̃??\?b?h????Device?????擾???܂?
        /// </summary>
        /// <param name="deviceInfo">Device???</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // The request carries only FunctionVersion; no login or auth key is involved.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();

            // "1" means success. AddErrorInfo changes this only when the device reports a failure.
            statusInfo.TotalStatus = "1";

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ?p?????[?^
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);

            // ?f?o?C?X???̎擾?????????ꍇ
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // ?p?????[?^
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            // deviceInfo is replaced only when TotalStatus is still "1"; on failure the caller's
            // value stays as passed, so callers should check the status first.
            return statusInfo;
        }

        /// <summary>
        ///Confirm?̃??\?b?h????MFP????user???̏????擾???܂?
        /// </summary>
        /// <param name="reqConfirm">Confirm???N?G?X?g</param>
        /// <param name="resConfirm">Confirm???X?|???X</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The converter builds the message first and FunctionVersion is set afterwards, so the
            // configured version is what gets sent.
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            AppResExtConfirm resMessage = new AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();

            statusInfo.TotalStatus = "1";

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ?p?????[?^
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);

            // user???擾?????????ꍇ
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // ?p?????[?^
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }

            // resConfirm, like deviceInfo in GetDeviceInfo, is assigned only on success.
            return statusInfo;
        }

        /// <summary>
        ///ChangeAuthenticationSetting?̃??\?b?h?ŔF?ؐݒ??ݒ肷?܂?
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">ChangeAuthenticationSetting???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            //?p?????[?^
            StatusInfo statusInfo = new StatusInfo();
            // Starting at "1" lets the request run when a session already exists, because the
            // login step is then skipped.
            statusInfo.TotalStatus = "1";

            // ?????? ??????? ??????
            string authKey = null;

            // The finally block undoes a temporary login even if conversion or sending throws.
            try
            {
                // The temporary key goes into the local authKey and m_Authkey stays empty, so
                // IsLogin remains false for the whole call.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // A failed temporary login leaves a non-"1" status and skips the request; authKey
                // is then still null, so the Logout in finally sends nothing.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //?????? ??????????
                    AppReqExtChangeAuthenticationSetting reqMessage = null;
                
                    // ?p?????[?^
                    reqMessage = ChangeAuthenticationSettingParameter.ToReqMessage(
                                                                    reqChangeAuthenticationSetting);

                    // ??????
                    reqMessage.FunctionVersion =
                        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // User???
                    // ?p?????[?^
                    reqMessage.OperatorInfo = new MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.OperatorInfo();
                    // The temporary key, or the session key when a session already exists.
                    reqMessage.OperatorInfo.AuthKey = IsLogin ? this.m_Authkey : authKey;

                   //?????? ???X?|???X???^
                    AppResExtChangeAuthenticationSetting resMessage = new AppResExtChangeAuthenticationSetting();

                    // A device failure here overwrites TotalStatus, while success leaves it at
                    // "1".
                    AddErrorInfo(this.m_Main.AppReqExtChangeAuthenticationSetting(reqMessage, ref resMessage),
                                 ref statusInfo);
                }

               return statusInfo;
            }
            finally
            {
                // IsLogin is checked again; since this method never changes m_Authkey it answers
                // as it did at the start, so only a temporary login is logged out and an existing
                // session is kept.
                if (IsLogin == false)
                {
                    // Logout errors are merged into statusInfo just like the request's.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

        }

        /// <summary>
        ///ClearUserProperties?̃??\?b?h?Ń??[?U?̏????̍폜?肢?A???O?I?t?????s???܂?
        /// </summary>
        /// <param name="reqClearUserProperties">ClearUserProperties???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            //?p?????[?^
           StatusInfo statusInfo = new StatusInfo();
           // Same temporary-login pattern as ChangeAuthenticationSetting: a session key is reused
           // if present, otherwise a key is obtained here and released in the finally block.
           statusInfo.TotalStatus = "1";

            // ?????? ??????? ??????
            string authKey = null;

            // As in ChangeAuthenticationSetting, the finally block performs the temporary logout
            // even when an exception is thrown inside.
            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // Skipped when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //?????? ??????????
                    AppReqExtClearUserProperties reqMessage = null;
                
                    // ?p?????[?^
                    reqMessage = ClearUserPropertiesParameter.ToReqMessage(reqClearUserProperties);

                    // ??????
                    reqMessage.FunctionVersion =
                        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // User???
                    // ?p?????[?^
                    reqMessage.OperatorInfo = new MessageAuthBrowser3_5Library.IF.AppReqExtClearUserPropertiesNS.OperatorInfo();
                    // Chooses the session key when one exists, otherwise the temporary key from
                    // this call.
                    reqMessage.OperatorInfo.AuthKey = IsLogin ? this.m_Authkey : authKey;
                
                    //?????? ???X?|???X???^
                    AppResExtClearUserProperties resMessage = new AppResExtClearUserProperties();

                    // Any failure from the device replaces the "1" set at the start.
                    AddErrorInfo(this.m_Main.AppReqExtClearUserProperties(reqMessage, ref resMessage),
                                ref statusInfo);
                }

                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    // Runs only when this call made its own login; with a null authKey nothing is
                    // sent.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        ///ChangeScreen?̃??\?b?h???????ʕ\??????
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Unlike the settings operations, no login is made and no auth key is attached.
            AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            AppResExtChangeScreen resMessage = new AppResExtChangeScreen();
            StatusInfo statusInfo = new StatusInfo();

            statusInfo.TotalStatus = "1";

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ?p?????[?^
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);

            // The response message is not converted; only the status is returned.
            return statusInfo;
        }

        /// <summary>
        ///NotifyAuthenticate?̃??\?b?h???F?؏󋵂??f?o?C?X?ɒʒm???܂?
        /// </summary>
        /// <param name="reqNotifyAuthenticate">NotifyAuthenticate???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // ?p?????[?^
            AppReqExtNotifyAuthenticate reqMessage = null;
            // No auth key is attached and no session is required.
            reqMessage = NotifyAuthenticateParameter.ToReqMessage(reqNotifyAuthenticate);

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtNotifyAuthenticate resMessage = new AppResExtNotifyAuthenticate();
            
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // statusInfo is created just before the call, so its only content is what this one
            // response adds.
            AddErrorInfo(this.m_Main.AppReqExtNotifyAuthenticate(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        ///UserLogout?̃??\?b?h??User?????폜?肢Aauthkey???폜???܂?
        /// </summary>
        /// <param name="reqUserLogout">UserLogout???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // Sends only the converted request and does not change m_Authkey, so IsLogin is the
            // same before and after this call.
            AppReqExtUserLogout reqMessage = UserLogoutParameter.ToReqMessage(reqUserLogout);
            AppResExtUserLogout resMessage = new AppResExtUserLogout();
            StatusInfo statusInfo = new StatusInfo();

            statusInfo.TotalStatus = "1";

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ?p?????[?^
            AddErrorInfo(this.m_Main.AppReqExtUserLogout(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        ///Login?̃??\?b?h???f?o?C?X???O?C???????s???܂?
        /// </summary>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo Login()
        {
            // status starts at "1" and AddErrorInfo changes it only on failure, so it ends at "1"
            // only if no step reported a failure.
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // ???O?C???ς݂̏(authKey??󂶂Ⴞ)?͈Ӑ}?I???O?@?E?g??????
            if (IsLogin)
            {
                // An existing session is logged out before a new login so that the stored key is
                // replaced.
                AddErrorInfo(Logout(this.m_Authkey), ref status);
                // Only "2" stops here and keeps the old key; any other failure value still clears
                // the key and goes on to a new login.
                if (status.TotalStatus == "2")
                {
                    return status;
                }
                // Clearing before the login keeps IsLogin false if the new login fails.
                this.m_Authkey = string.Empty;
            }

            // ???O?C???̎??s
            AddErrorInfo(Login(ref this.m_Authkey), ref status);

            // On success m_Authkey holds the new key; on failure it stays empty.
            return status;
        }

        /// <summary>
        ///Logout?̃??\?b?h???f?o?C?X???O?A?E?g???s???܂?
        /// </summary>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public override StatusInfo Logout()
        {
             // The public logout acts only on the stored session key; temporary keys from the
             // settings operations are never stored here.
             StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // ???O?C???ς񂾏??łȂ???Αʂ?
            if (IsLogin == false)
            {
                // Without a session nothing is sent and the call counts as a success.
                status.TotalStatus = "1";
                return status;
            }

            // ???O?A?E?g???s
            AddErrorInfo(Logout(this.m_Authkey), ref status);

            // ???O?A?E?g???s???Ă????瑤?łȂ̂ŃX?e?[?^?X??1???̏ꍇ?A???O?C?????Ă???͓̂??銳?????邽?߈قȂ?????
            if (status.TotalStatus == "1") 
            {
                // The key is cleared only on success; after a failed logout IsLogin stays true and
                // Logout can be called again.
                this.m_Authkey = string.Empty;
            }

            return status;
        }

        /// <summary>
        ///Login???s???܂?
        /// </summary>
        /// <param name="authKey">?F?ؗp?̃L?[</param>
        /// <returns>?X?e?[?^?X</returns>
        private MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // ?p?????[?^
            if (this.m_AppReqExtLogin == null)
            {
                // ?f?o?C?X???O?C???v???p?e?B???ݒ?
                string msg = NOT_SET_DEVICE_LOGIN_SETTING;
                // Settings are checked in a fixed order and the first missing one throws, so a
                // call reports one missing setting at a time.
                throw new SDKLibraryInvalidOperationException(msg);
            }

            if (this.m_AppReqExtLogin.OperatorInfo == null)
            {
                // ???[?U???v???p?e?B???ݒ?
                string msg = NOT_SET_OPERATOR_INFO;
                throw new SDKLibraryInvalidOperationException(msg);
            }

            // Only null is rejected; an empty user name or password passes these checks.
            if (this.m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                // ???[?U?L?u?v???p?e?B???ݒ?
                string msg = NOT_SET_USER_NAME;
                throw new SDKLibraryInvalidOperationException(msg);
            }

            if (this.m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                // ???O?C???p?X???[?h?v???p?e?B???ݒ?
                string msg = NOT_SET_USER_PASSWORD;
                throw new SDKLibraryInvalidOperationException(msg);
            }

            // ???[?U?????b?N?v???p?e?B???ݒ?
            if (this.m_AppReqExtLogin.DeviceLock == null)
            {
                // DeviceLock is checked last, after all the credential checks.
                string msg = NOT_SET_DEVICE_LOCK;
                throw new SDKLibraryInvalidOperationException(msg);
            }

            // ??????
            this.m_AppReqExtLogin.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // FunctionVersion is written into the shared login message on every call, so it
            // follows the current configuration.
            AppResExtLogin resMessage = new AppResExtLogin();
            // Credentials and DeviceLock are sent exactly as captured in the constructor.
            MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusInfo status = this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref resMessage);

            if (status.TotalStatus == "1")
            {
                // The key is written only on "1"; on failure the caller's variable keeps its
                // value, which is null for the temporary logins and empty for the public Login.
                authKey = resMessage.OperatorInfo.AuthKey;
            }

            // The library status is returned unconverted; callers pass it through AddErrorInfo.
            return status;
        }

        /// <summary>
        ///Logout???s???܂?
        /// </summary>
        /// <param name="authKey">Authkey</param>
        /// <returns>?X?e?[?^?X</returns>
        private MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // ???O?C???O?Ȃ玎s?s?v
            if (authKey == null)
            {
                // A null key means there is nothing to log out of; AddErrorInfo treats the null
                // result as success.
                return null;
            }

            // Logout?p?????[?^
            AppReqExtLogout reqMessage = new AppReqExtLogout();
            AppResExtLogout resMessage = new AppResExtLogout();

            // ??????
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ???[?U???
            reqMessage.OperatorInfo = new MessageAuthBrowser3_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The key to end is the only user data sent.
            reqMessage.OperatorInfo.AuthKey = authKey;

            return this.m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }

        /// <summary>
        ///?畄?I?uSDK???烌?X?|???X????????̃G???[?R?[?h???ASDK?̌????ɒǉ????
        /// </summary>
        /// <param name="messageStatusInfo">?畄?I?uSDK???烌?X?|???X??StatusInfo</param>
        /// <param name="sequenceStatusInfo">SDK???N?G?X?g?p??StatusInfo</param>
        private void AddErrorInfo(MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
                                  ref SequenceAuthLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // ?G???[?R?[?h???Ȃ?????w????N?G?X?g???s????0?}?C?i?X1??łȂ????敪?ނɒǉ????
            if (messageStatusInfo != null 
                && messageStatusInfo.TotalStatus != "1")
            {
                // Only failures are copied, so a later success never resets an earlier failure,
                // while a later failure overwrites it. Example: temporary login "1" leaves "1",
                // request "2" sets "2", logout "1" keeps "2".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // TotalStatus is already copied by this point, so a failure without details still
                // shows as a failure.
                if (messageStatusInfo.ErrorInfoList == null 
                    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    // With no detail list there is nothing more to copy.
                    return;
                }

                // ???N?G?X?g???s???ʂ??i?[???郊?X?g?̃C???X?^???X???Ȃ?????V?????쐬????
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created lazily, so a status without errors keeps a null
                    // ErrorInfoList.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // Each library error item is copied by CopyValue.AToB into a new SDK
                // StatusErrorInfo; items for which AToB returns false are skipped, and a clone of
                // the converted item is what gets added.
                foreach (MessageAuthBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfoItem in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes object and writes its result through ref, so the target is typed
                    // as object and cast back after the copy.
                    object fromValue = messageErrorInfoItem;

                    // ?߂?l?????I?u?W?F?N?g
                    object toValue = new StatusErrorInfo();

                    // ???[?`??
                    if (new CopyValue().AToB(fromValue, ref toValue))
                    {
                        // SDK?̌??ʃp?????[?^
                        StatusErrorInfo sequenceErrorInfoItem = ((StatusErrorInfo)toValue).Clone();

                        // ?G???[?R?[?h???Ȃ????ʂ??w?????N?G?X?g???s?????????ɒǉ????SDK?̌????ɃZ?b?g????
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfoItem);
                    }
                }
            }
        }
        #endregion

        #region "Properties"
        /// <summary>
        ///???O?C???ς?????Ԃ????v???p?e?B
        /// </summary>
        /// <value>???O?C???ς??Ȃ?false??Ԃ?</value>
        public override bool IsLogin
        {
            // True exactly when m_Authkey is not the empty string; every session check in this
            // class goes through here.
            get 
            {
                // ?p?????[?^
                if (this.m_Authkey.Equals(string.Empty))
                {
                    return false;
                }
                else
                {
                    return true;
                }
                
            }
        }
        #endregion
    }
}
