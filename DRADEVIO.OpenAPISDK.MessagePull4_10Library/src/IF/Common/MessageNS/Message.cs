/*
 * Text content pairing a Value string with a ShowText string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }
    }
}
