/*
 * Response model for a connection check, carrying only the function version and the Result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtConfirmConnectNS
{
    public class DevResExtConfirmConnect : MessageModel<DevResExtConfirmConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
