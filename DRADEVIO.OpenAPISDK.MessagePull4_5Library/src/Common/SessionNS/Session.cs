/*
 * Holds a session identifier as a plain string, shared by several request messages.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
