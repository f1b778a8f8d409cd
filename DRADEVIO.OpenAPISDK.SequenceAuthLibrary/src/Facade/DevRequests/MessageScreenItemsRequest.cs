/*
 * Screen-data request whose constructor runs Parse on the same request again after the base
 * constructor has done so.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class MessageScreenItemsRequest : PanelScreenDataRequest
    {
        public MessageScreenItemsRequest(ReqGetData request)
            : base(request)
        {
            Parse(request);
        }
    }
}
