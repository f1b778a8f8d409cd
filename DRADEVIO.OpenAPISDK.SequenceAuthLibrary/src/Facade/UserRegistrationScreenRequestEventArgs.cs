/*
 * Event arguments for a user registration screen request, built the same way as the panel dialog
 * arguments. The base class holds the device IP address, device address, function version and
 * application settings. The constructor wraps the raw ReqGetScreen message in a
 * UserRegistrationScreenRequest and creates an empty UserRegistrationScreenResponse. Both
 * properties are read-only, so a handler answers by filling in the response object it is given.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

    /// <summary>
    /// ユーザー登録ビュー リクエスト 表示モードのイベント引数を表します。
    /// </summary>
     public class UserRegistrationScreenRequestEventArgs : Facade.AuthDevRequestEventArgs
    {
        /// <summary>
        /// リクエストを表します。
        /// </summary>
        private Facade.DevRequests.UserRegistrationScreenRequest m_Request;


        /// <summary>
        /// レスポンスを表します。
        /// </summary>
        private Facade.DevRequests.UserRegistrationScreenResponse m_Response;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス。</param>
        /// <param name="macAddress">デバイスのアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="request">引数。</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public UserRegistrationScreenRequestEventArgs(string ipAddress, string macAddress,
          IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetScreenNS.ReqGetScreen request,
          CommonLibrary.Facade.AuthApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The request is wrapped as soon as the arguments are built, so handlers work with the
            // wrapper and not the raw message.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.UserRegistrationScreenRequest(request);
            // The response starts empty and holds only what the handler sets on this instance.
            m_Response = new Facade.DevRequests.UserRegistrationScreenResponse();
        }


        /// <summary>
        /// リクエストを取得する。
        /// </summary>
        public Facade.DevRequests.UserRegistrationScreenRequest Request
        {
            get { return this.m_Request; }
        }


        /// <summary>
        /// レスポンスを取得する。
        /// </summary>
        public Facade.DevRequests.UserRegistrationScreenResponse Response
        {
            get { return this.m_Response; }
        }

    }
}
