/*
 * Event data for a user registration list request. The constructor wraps the raw ReqGetData in a
 * request object and creates a new response for the handler to fill. Both are exposed read-only.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {
    /// <summary>
    /// ユーザー登録リストのイベントハンドラを表すメソッドに、データを提供します。
    /// </summary>
    public class UserRegistrationScreenItemsRequestEventArgs : AuthDevRequestEventArgs {
        private UserRegistrationScreenItemsRequest m_Request;
        private UserRegistrationScreenItemsResponse m_Response;

        /// <summary>
        /// IPアドレス、MACアドレス、プロトコルバージョン、リクエスト情報、
        /// アプリケーション設定情報
        /// を指定して、このクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="ipAddress">IPアドレス。</param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">プロトコルバージョン。</param>
        /// <param name="request">リクエスト情報。</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報。</param>
        public UserRegistrationScreenItemsRequestEventArgs(string ipAddress, string macAddress,
                                                FunctionVersion functionVersion,
                                                ReqGetData request,
                                                AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // Built first, so if wrapping the raw request throws, no response is created and the
            // event args are never constructed.
            m_Request = new UserRegistrationScreenItemsRequest(request);
            // Unlike the counter ticket return case, the response takes nothing from the request;
            // a handler copies over whatever it needs.
            m_Response = new UserRegistrationScreenItemsResponse();
        }
        /// <summary>
        /// MFPからのリクエスト。
        /// </summary>
        public UserRegistrationScreenItemsRequest Request {
            // There is no setter, so handlers change the object returned here instead of replacing
            // it.
            get { return m_Request; }
        }
        /// <summary>
        /// MFPへのレスポンス。
        /// </summary>
        public UserRegistrationScreenItemsResponse Response {
            get { return m_Response; }
        }
    }
}
