/*
 * Serves user authentication requests for the browser application type. Each instance subscribes
 * to the main control manager's EventAuthenticate when it is constructed. When a request arrives,
 * the base handler runs first. If no response has been set, one of two things happens. With no
 * UserAuthenticate subscriber, a nack application error is returned. Otherwise, browser-specific
 * arguments are built, the subscribers are invoked, and the response they set is converted into
 * the reply.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// User Authentication server class (Authentication Cooperation JavaScript SDK(Browser) version)
    /// </summary>
    public class AuthBrowserServer : AuthServerBase
    {
        /// <summary>
        /// Indicates the value of the application type.
        /// </summary>
          static readonly ApplicationType s_ApplicationType = ApplicationType.AuthenticationBrowser;

        /// <summary>
        /// Event that is generated when User Auth request is arrived.
        /// </summary>
        private UserAuthenticateWithBrowserEventHandler m_UserAuthenticate;
        /// <summary>
        /// The add and remove accessors are synchronized on the instance, so concurrent subscribe
        /// and unsubscribe calls cannot lose a handler.
        /// </summary>
        public event UserAuthenticateWithBrowserEventHandler UserAuthenticate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_UserAuthenticate += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_UserAuthenticate -= value;
            }
        }

        /// <summary>
        /// AuthBrowserServer class コンストラクタ
        /// </summary>
        /// <remarks>
        /// ネットワーク上の全ての対応機器を対象にします。
        /// </remarks>
        public AuthBrowserServer()
            : this("_@_ANY_DEVICE_@_")
        {
        }

        /// <summary>
        /// AuthBrowserServer class コンストラクタ
        /// </summary>
        /// <param name="ipAddress">対象機器のIPアドレス</param>
        public AuthBrowserServer(string ipAddress)
            : base(ipAddress, s_ApplicationType)
        {
            //EventAuthenticateイベント登録
            m_MainControlManager.EventAuthenticate += OnEventAuthenticate;
        }

        #region イベント

        /// <summary>
        /// 認証要求を受信した時の処理を実装する。
        /// </summary>
        /// <remarks>
        /// 認証要求を受信した時の内部処理です。
        /// アプリケーションから参照できません。
        /// </remarks>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // The base class handles the event first. If it has already produced a response, this
            // method returns without touching it.
            base.OnEventAuthenticate(sender, e);

            if (e.Response != null) return;

            //イベント購読者がいない場合は何もしない
            if (m_UserAuthenticate == null)
            {
                //The event handler is not registered.
                e.Response = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate();
                // When nobody is subscribed, the device still gets an answer: a nack naming the
                // missing event handler.
                e.Response.Result = DevRequests.AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:UserAuthenticateWithBrowser event");
                return;
            }

            // The device ID is read from e.Request.DeviceInformation. The application setting info
            // is looked up by the sender's IP address.
            UserAuthenticateWithBrowserEventArgs ueArgs = new UserAuthenticateWithBrowserEventArgs(e.IPAddress
                                                                                          , e.Request.DeviceInformation.DeviceID
                                                                                          , e.FunctionVersion
                                                                                          , e.Request
                                                                                          , GetApplicationSettingInfo(e.IPAddress));
            // All subscribers share one ueArgs, so the Response set by the last handler is used. A
            // handler must set Response, because it is converted right after this call.
            m_UserAuthenticate(this, ueArgs);

            //アプリケーション側でResponseを設定すること
            e.Response = ueArgs.Response.ToResAuthenticate();
        }
        #endregion
    }
}
