/*
 * Reply to a delete-object request that carries only the version and result blocks, with no
 * payload of its own.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : MessageModel<DevResExtDeleteObject>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
