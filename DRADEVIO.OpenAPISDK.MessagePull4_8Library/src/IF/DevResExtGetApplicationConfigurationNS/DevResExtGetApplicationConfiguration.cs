/*
 * Response model returning a Result and a common PrintSetting, the same type that
 * DevReqExtStartJob uses.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetApplicationConfigurationNS
{
    public class DevResExtGetApplicationConfiguration : MessageModel<DevResExtGetApplicationConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
    }
}
