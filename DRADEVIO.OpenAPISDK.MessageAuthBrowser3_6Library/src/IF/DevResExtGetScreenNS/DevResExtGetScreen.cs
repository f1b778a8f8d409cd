/*
 * Shapes a screen response carrying a function version, the shared result and a shared Screen
 * type.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : MessageModel<DevResExtGetScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
    }
}
