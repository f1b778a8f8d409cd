/*
 * A single Color string, serialized as one child element named Color.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
