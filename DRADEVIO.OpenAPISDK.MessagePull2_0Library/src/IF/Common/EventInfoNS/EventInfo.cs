/*
 * Describes an event by Type, with the screen and source it concerns as ID-only holders. This
 * Screen differs from the two-field Screen in the change-screen request.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.EventInfoNS
{
    public class EventInfo
    {
        public string Type { get; set; }
        public Screen Screen { get; set; }
        public Source Source { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }

    public class Source
    {
        public string ID { get; set; }
    }
}
