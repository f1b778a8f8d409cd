/*
 * Provides the base for versioned sequence implementations. Every operation and the IsLogin
 * property throw SDKLibraryNotSupportedException with one shared message, so a subclass supports
 * only what it overrides and callers get the same error for everything else. The log target is set
 * through a write-only property and kept in a protected field for subclasses. The Sequence
 * subclass for the 3.5 message set overrides every operation and IsLogin.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    using IF.DeviceInfoNS;
    using IF.ReqChangeAuthenticationSettingNS;
    using IF.ReqChangeScreenNS;
    using IF.ReqClearUserPropertiesNS;
    using IF.ReqConfirmNS;
    using IF.ReqNotifyAuthenticateNS;
    using IF.ReqUserLogoutNS;
    using IF.ResConfirmNS;
    using IF.Common.DeviceLoginSettingNS;
    using IF.StatusInfoNS;
    using CommonLibrary;
    using CommonLibrary.Logging;

    /// <summary>
    /// ?t?@???N?V?????̊??N???X?ł?
    /// </summary>
    abstract class SequenceManager
    {
        #region "Constructor"
        /// <summary>
        /// ?R???X?g???N?^
        /// </summary>
        public SequenceManager()
        {
        }
        #endregion
        
        #region "Fields"
        /// <summary>
        /// ?T?|?[?g???Ă???@?\?o?[?W?????̕??͂?????邽?ߗ?O?̕\???ɕK?v??????
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER =
            "Specified method is not supported in the specified Function Version.";

        /// <summary>
        ///SDK?̃??O?o?͐?N???X?ł?
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;
        #endregion

        #region "Methods"
        /// <summary>
        ///SDK?̃??O?o?͐?̃v???p?e?B??ݒ??܂?????
        /// </summary>
        /// <value>?l???Z?b?g????SDK?̃??O?o?͐?</value>
        public MFPLogInfo MFPLogInfo
        {
            // Write-only: there is no getter, so subclasses read m_MFPLogInfo directly, and it
            // stays null until a caller sets it.
            set
            {
                this.m_MFPLogInfo = value;
            }
        }

        /// <summary>
        ///GetDeviceInfo?̃??\?b?h????Device?????擾???܂?
        /// </summary>
        /// <param name="deviceInfo">Device???</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // Thrown before deviceInfo is touched, so the caller's value is unchanged.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///Confirm?̃??\?b?h????MFP????user???̏????擾???܂?
        /// </summary>
        /// <param name="reqConfirm">Confirm???N?G?X?g</param>
        /// <param name="resConfirm">Confirm???X?|???X</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Unsupported operations reach callers as SDKLibraryNotSupportedException rather than
            // as a failure StatusInfo.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///ChangeAuthenticationSetting?̃??\?b?h?ŔF?ؐݒ??ݒ肷?܂?
        /// </summary>
        /// <param name="reqChangeAuthenticationSetting">ChangeAuthenticationSetting???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting reqChangeAuthenticationSetting)
        {
            // Subclasses that override this decide for themselves whether a login is needed before
            // the request.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///ClearUserProperties?̃??\?b?h?Ń??[?U?̏????̍폜?肢?A???O?I?t?????s???܂?
        /// </summary>
        /// <param name="reqClearUserProperties">ClearUserProperties???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo ClearUserProperties(ReqClearUserProperties reqClearUserProperties)
        {
            // Same default as every other operation here; no request is converted or sent.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///ChangeScreen?̃??\?b?h???????ʕ\??????
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // The message refers to the Function Version, which Sequence reads from
            // DeviceCommunicationSetting.FunctionVersionSetting for each request.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///NotifyAuthenticate?̃??\?b?h???F?؏󋵂??f?o?C?X?ɒʒm???܂?
        /// </summary>
        /// <param name="reqNotifyAuthenticate">NotifyAuthenticate???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate reqNotifyAuthenticate)
        {
            // reqNotifyAuthenticate is not examined, so even a null request gets this exception.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///UserLogout?̃??\?b?h??User?????폜?肢Aauthkey???폜???܂?
        /// </summary>
        /// <param name="reqUserLogout">UserLogout???N?G?X?g</param>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo UserLogout(ReqUserLogout reqUserLogout)
        {
            // The base class holds no session state, so nothing is cleaned up before throwing.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///Login?̃??\?b?h???f?o?C?X???O?C???????s???܂?
        /// </summary>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo Login()
        {
            // Login and Logout take no parameters; session data such as the auth key belongs to
            // the subclass.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///Logout?̃??\?b?h???f?o?C?X???O?A?E?g???s???܂?
        /// </summary>
        /// <returns>???N?G?X?g???s?̌???</returns>
        public virtual StatusInfo Logout()
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        ///Login???ǂ????Ԃ????v???p?e?B
        /// </summary>
        /// <value>LoginManager????LoginManager???Ԃ?^???Ԃ????B</value>
        public virtual bool IsLogin
        {
            get
            {
                // Even the getter throws, so reading IsLogin on a subclass without an override
                // raises an exception instead of returning false.
                throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
            }
        }
        #endregion
    }
}
