/*
 * Reply model for clearing user properties, holding only the function version and the shared
 * Result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppResExtClearUserPropertiesNS
{
    public class AppResExtClearUserProperties : MessageModel<AppResExtClearUserProperties>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
