/*
 * Models a response that returns a shared PrintSetting together with the function version and
 * Result, typed as an IDevResponse.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetApplicationConfigurationNS
{
    public class DevResExtGetApplicationConfiguration : MessageModel<DevResExtGetApplicationConfiguration>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
    }
}
