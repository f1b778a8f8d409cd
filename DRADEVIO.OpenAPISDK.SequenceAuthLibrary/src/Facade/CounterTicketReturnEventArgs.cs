/*
 * Event data for a user counter ticket return. The constructor turns the raw OpenAPI request into
 * a parsed request object, then seeds the response with that request's user ID. Handlers read
 * Request and fill in Response, and neither property can be replaced.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {
    /// <summary>
    /// ユーザーカウンター券返却のイベントハンドラを表すメソッドに、データを提供します。
    /// </summary>
    public class CounterTicketReturnEventArgs : AuthDevRequestEventArgs {
        private CounterTicketReturnRequest m_Request;
        private CounterTicketReturnResponse m_Response;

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
        public CounterTicketReturnEventArgs(string ipAddress, string macAddress,
                                                FunctionVersion functionVersion,
                                                ReqReturnCounterTicket request,
                                                AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo) {
            // Parsing happens here, so a null request throws ArgumentNullException from
            // CounterTicketReturnRequest.Parse before any response exists.
            m_Request = new CounterTicketReturnRequest(request);
            // This must come after the request is built, because the user ID is read from the
            // parsed request. It is null when the raw request carried no User element.
            m_Response = new CounterTicketReturnResponse(m_Request.UserID);
        }
        /// <summary>
        /// MFPからのリクエスト。
        /// </summary>
        public CounterTicketReturnRequest Request {
            get { return m_Request; }
        }
        /// <summary>
        /// MFPへのレスポンス。
        /// </summary>
        public CounterTicketReturnResponse Response {
            get { return m_Response; }
        }
    }
}
