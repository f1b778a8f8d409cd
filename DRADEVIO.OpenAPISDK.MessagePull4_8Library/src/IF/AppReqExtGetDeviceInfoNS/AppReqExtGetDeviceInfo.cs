/*
 * Request model whose only member is the function version; the request carries no other data.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
