/*
 * Identifies a custom setting by ID, Type and Name, all strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
    }
}
