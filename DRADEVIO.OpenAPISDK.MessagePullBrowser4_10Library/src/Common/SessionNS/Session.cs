/*
 * Carries a session identifier as one string inside device messages.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
