/*
 * Defines a reply to an account map request: a Result, an AccountMapType of the same type the
 * request sends, and the AccountMap itself.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetAccountMapNS
{
    public class DevResExtGetAccountMap : MessageModel<DevResExtGetAccountMap>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.AccountMapTypeNS.AccountMapType AccountMapType { get; set; }
        public Common.AccountMapNS.AccountMap AccountMap { get; set; }
    }
}
