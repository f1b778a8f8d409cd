/*
 * Wraps a single message string in a Value element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
