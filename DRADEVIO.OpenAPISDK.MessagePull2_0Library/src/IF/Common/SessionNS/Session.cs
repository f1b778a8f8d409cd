/*
 * Holds one session identifier as text; the connect response and several requests reuse this
 * shared type.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
