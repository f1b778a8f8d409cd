/*
 * Models the application-configuration response. The configuration arrives as the shared
 * PrintSetting type, the same type the StartJob request carries.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetApplicationConfigurationNS
{
    public class DevResExtGetApplicationConfiguration : MessageModel<DevResExtGetApplicationConfiguration>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
    }
}
