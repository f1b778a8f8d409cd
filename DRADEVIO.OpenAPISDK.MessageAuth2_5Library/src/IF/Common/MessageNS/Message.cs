/*
 * Wraps a single string Value in its own element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
