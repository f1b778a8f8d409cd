/*
 * Wraps a ReqGetData by handing it unchanged to the CustomSettingScreenItemsRequest constructor,
 * adding no state or behaviour of its own.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Webサービスアクセス情報画面の表示項目要求です。
    /// </summary>
    public class WebServicesAccessInfoScreenItemsRequest : CustomSettingScreenItemsRequest
    {
        public WebServicesAccessInfoScreenItemsRequest(ReqGetData request)
            : base(request)
        {
        }
    }
}
