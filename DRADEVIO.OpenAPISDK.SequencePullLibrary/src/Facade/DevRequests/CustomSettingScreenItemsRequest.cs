/*
 * Wraps a get-data request for the custom setting screen; all parsing and conversion come from
 * PanelScreenDataRequest.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// カスタム設定画面の表示項目要求です。
    /// </summary>
    public class CustomSettingScreenItemsRequest : PanelScreenDataRequest
    {
        public CustomSettingScreenItemsRequest(ReqGetData request)
            : base(request)
        {
        }
    }
}
