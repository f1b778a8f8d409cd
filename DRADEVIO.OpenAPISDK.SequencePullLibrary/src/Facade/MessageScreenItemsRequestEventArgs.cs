/*
 * Event data for a message screen items request, pairing a MessageScreenItemsRequest built from
 * the incoming ReqGetData with an empty MessageScreenItemsResponse for the handler to fill. Both
 * are created once in the constructor and exposed only through getters.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
    using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

    /// <summary>
    /// 表示メッセージコントロール取得要求時の付加情報です。
    /// </summary>
    public class MessageScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        /// <summary>
        /// The request is parsed once in the constructor and stays the same for the life of the
        /// event args.
        /// </summary>
        MessageScreenItemsRequest m_Request;

        /// <summary>
        /// The handler fills this response in place; the getter returns the same object each time,
        /// so changes made through Response stay on this instance.
        /// </summary>
        MessageScreenItemsResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン</param>
        /// <param name="request">表示メッセージコントロール取得要求リクエスト情報</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public MessageScreenItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            m_Request = new MessageScreenItemsRequest(request);
            // The response keeps its default values until the handler sets them.
            m_Response = new MessageScreenItemsResponse();
        }

        /// <summary>
        /// 要求情報を取得します。
        /// </summary>
        public MessageScreenItemsRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// 要求に対する応答情報を取得します。
        /// </summary>
        public MessageScreenItemsResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
