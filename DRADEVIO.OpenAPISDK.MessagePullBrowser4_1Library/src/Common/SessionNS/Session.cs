/*
 * Carries a session identifier as a plain string, nested inside device messages.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
