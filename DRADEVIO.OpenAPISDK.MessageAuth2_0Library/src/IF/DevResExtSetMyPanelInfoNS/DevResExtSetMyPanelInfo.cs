/*
 * Message model carrying just a function version and a result, the smallest shape among these
 * models.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtSetMyPanelInfoNS
{
    public class DevResExtSetMyPanelInfo : MessageModel<DevResExtSetMyPanelInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
