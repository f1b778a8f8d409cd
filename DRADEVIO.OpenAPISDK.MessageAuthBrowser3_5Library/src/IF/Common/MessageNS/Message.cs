/*
 * Wraps a single string, which serializes as a Value child element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
