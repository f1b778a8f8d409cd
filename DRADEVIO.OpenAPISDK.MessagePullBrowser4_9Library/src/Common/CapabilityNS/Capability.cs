/*
 * Holds a single Color capability string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
