/*
 * Wraps a get-data request for the authentication screen; all parsing and conversion come from
 * PanelScreenDataRequest.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 認証画面の表示項目要求です。
    /// </summary>
    public class AuthenticationScreenItemsRequest : PanelScreenDataRequest
    {
        public AuthenticationScreenItemsRequest(ReqGetData request)
            : base(request)
        {
        }
    }
}
