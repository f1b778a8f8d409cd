/*
 * Holds a session identifier as a single string, with no validation.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
