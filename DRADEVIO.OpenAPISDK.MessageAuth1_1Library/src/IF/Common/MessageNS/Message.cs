/*
 * Wraps a single string Value as its own XML element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
