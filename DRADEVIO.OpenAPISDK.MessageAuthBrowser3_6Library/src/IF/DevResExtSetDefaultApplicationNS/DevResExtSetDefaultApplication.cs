/*
 * Shapes a set-default-application response carrying a function version, the shared result and a
 * shared Message.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetDefaultApplicationNS
{
    public class DevResExtSetDefaultApplication : MessageModel<DevResExtSetDefaultApplication>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }
    }
}
