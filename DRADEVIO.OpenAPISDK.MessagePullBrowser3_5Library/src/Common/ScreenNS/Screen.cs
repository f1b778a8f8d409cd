/*
 * Screen identified by an ID and a Type string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.ScreenNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
}
