/*
 * Event data for a print object list request, pairing a PrintObjectScreenItemsRequest parsed from
 * the incoming message with an empty PrintObjectScreenItemsResponse for the handler to fill; both
 * are created once in the constructor and exposed only through getters.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
    using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    /// <summary>
    /// 印刷オブジェクトコントロール取得要求時の付属情報です。
    /// </summary>
    public class PrintObjectScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        PrintObjectScreenItemsRequest m_Request;

        /// <summary>
        /// The same response instance is used for the whole event, and the handler fills it through
        /// its properties.
        /// </summary>
        PrintObjectScreenItemsResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン</param>
        /// <param name="request">印刷オブジェクトコントロール取得要求リクエスト情報</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public PrintObjectScreenItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // Parsing here turns the one-based Start in the message into the zero-based StartIndex
            // that the handler reads, and it throws if Start or Length is not numeric.
            m_Request = new PrintObjectScreenItemsRequest(request);
            // The response starts with no objects, TotalLength 0 and Ended false.
            m_Response = new PrintObjectScreenItemsResponse();
        }

        /// <summary>
        /// 要求情報を取得します。
        /// </summary>
        public PrintObjectScreenItemsRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// 要求に対する応答情報を取得します。
        /// </summary>
        public PrintObjectScreenItemsResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
