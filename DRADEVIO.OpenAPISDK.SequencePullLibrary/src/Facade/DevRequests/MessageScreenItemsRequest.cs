/*
 * Wraps a ReqGetData as a message-screen items request; all handling comes from
 * PanelScreenDataRequest through the base constructor.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// メッセージ画面の表示項目要求です。
    /// </summary>
    public class MessageScreenItemsRequest : PanelScreenDataRequest
    {
        public MessageScreenItemsRequest(ReqGetData request)
            : base(request)
        {
        }
    }
}
