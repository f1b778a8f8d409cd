/*
 * Application configuration response that adds one PrintSetting tree to the inherited function
 * version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS
{
    public class DevResExtGetApplicationConfiguration : ResultMessage<DevResExtGetApplicationConfiguration>
    {
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
    }
}
