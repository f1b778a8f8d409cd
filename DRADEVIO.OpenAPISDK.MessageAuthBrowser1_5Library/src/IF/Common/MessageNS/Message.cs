/*
 * Holds one string value that a device message carries as a single element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
