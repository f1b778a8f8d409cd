/*
 * Delete-object response that carries only a function version and a result; no other data comes
 * with it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : MessageModel<DevResExtDeleteObject>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
