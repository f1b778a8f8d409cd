/*
 * Holds a session identifier as a single string, shared by several request messages.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
