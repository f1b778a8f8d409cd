/*
 * Holds one device capability, Color, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
