/*
 * Request wrapper for a panel dialog items query that adds no fields of its own; the constructor
 * passes the message to the base class and then calls the inherited Parse on it.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    /// <summary>
    /// PanelDialogItemsRequest クラス
    /// </summary>
    public class PanelDialogItemsRequest : PanelScreenDataRequest
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">受信メッセージデータオブジェクト</param>
        public PanelDialogItemsRequest(ReqGetData request)
            : base(request)
        {
            Parse(request);
        }
    }
}
