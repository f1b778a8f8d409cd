/*
 * Holds a reply with a function version, a Result and a Message, all shared Common types, and
 * derives from MessageModel with itself as the type argument.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtSetDefaultApplicationNS
{
    public class DevResExtSetDefaultApplication : MessageModel<DevResExtSetDefaultApplication>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }
    }
}
