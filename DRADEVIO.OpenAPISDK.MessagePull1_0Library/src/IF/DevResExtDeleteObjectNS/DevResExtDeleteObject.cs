/*
 * Models the delete-object response, which carries only the function version and the result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : MessageModel<DevResExtDeleteObject>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
