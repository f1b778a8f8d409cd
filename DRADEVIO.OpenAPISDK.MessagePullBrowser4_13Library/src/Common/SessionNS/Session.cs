/*
 * Session identifier carried by the device request messages, as plain text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
