/*
 * Holds a custom setting's ID, type and name as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
    }
}
