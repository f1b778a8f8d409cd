/*
 * Wraps a get-data request for the bitmap screen; all parsing and conversion come from
 * PanelScreenDataRequest.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ビットマップ画面の表示項目要求です。
    /// </summary>
    public class BitmapScreenItemsRequest : PanelScreenDataRequest
    {
        public BitmapScreenItemsRequest(ReqGetData request)
            : base(request)
        {
        }
    }
}
