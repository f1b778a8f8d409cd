/*
 * Holds a single Color capability string, left as raw text with no parsing.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
