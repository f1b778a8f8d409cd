/*
 * EventInfo pairs a Type string with a Screen object holding one ID string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.EventInfoNS
{
    public class EventInfo
    {
        public string Type { get; set; }
        public Screen Screen { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }
}
