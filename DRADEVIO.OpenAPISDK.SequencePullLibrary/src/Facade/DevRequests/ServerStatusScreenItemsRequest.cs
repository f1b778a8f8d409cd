/*
 * Request wrapper for a server status screen query that reuses MessageScreenItemsRequest
 * unchanged; the constructor hands the message to the base class and then calls the inherited
 * Parse.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    /// <summary>
    /// ServerStatusScreenItemsRequest クラス
    /// </summary>
    public class ServerStatusScreenItemsRequest : MessageScreenItemsRequest
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">受信メッセージデータオブジェクト</param>
        public ServerStatusScreenItemsRequest(ReqGetData request)
            : base(request)
        {
            Parse(request);
        }
    }
}
